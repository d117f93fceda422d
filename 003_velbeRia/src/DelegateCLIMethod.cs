using System;

namespace velbeRia
{
    /// <summary>
    /// The Function is used by the velbeRia-Pluginadapter
    /// </summary>
    public delegate bool DelegateCLIMethod(params Object[] paramlist);
}
