// Wrappers of editor-control members (TOCLib._DToc) that no AxToc part wraps and that the program's
// editor code reaches, in the shape of the other parts.
namespace velbeRia
{
    using System.Windows.Forms;

    public partial class AxToc
    {
        /// <summary>
        /// The text of a line and, one char per text char, the font id of each character.
        /// </summary>
        public virtual int TerGetLineU2(int lineNo, ref string text, ref string font)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TerGetLineU2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetLineU2(lineNo, ref text, ref font);
        }
    }
}
