// Stand-in for the licence manager, which no registry serves. The licence is never activated:
// nothing here can change that, so every licensed action is refused.
namespace Norbetec.Lic
{
    public class QLicenseManager
    {
        public static QLicenseManager GetInstance { get; } = new QLicenseManager();

        private QLicenseManager()
        {
        }

        public bool IsActivated
        {
            get { return false; }
        }
    }
}
