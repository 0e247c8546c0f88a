// Stand-in for the licence service of the shipped build, which cannot be had here. It always
// refuses: ErrorFlag is true, so the editor shows its licence box and closes.
namespace Dalderen
{
    public class NEDA
    {
        public bool ErrorFlag
        {
            get { return true; }
        }
    }
}
