using System;
using HelperFunctions;
using HelperFunctionsDll;

namespace velbeRia
{
    /// <summary>
    /// The TranslateEvent Delegate
    /// </summary>
    public delegate void TranslateEventHandler(Object sender, TranslateEventArgs e);

}
