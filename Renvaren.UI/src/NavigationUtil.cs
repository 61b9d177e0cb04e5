/*
 * Gives app-wide access to one NavigationUtil through Instance, created on first access; its
 * BarcodeNavMode records whether barcode navigation is active and for which barcode. The
 * constructor is public, so other instances with their own mode can also be made.
 */
namespace Renvaren.UI
{
    public class NavigationUtil
    {
        private static NavigationUtil instance;

        public BarcodeNavMode BarcodeNavMode { get; private set; }

        public NavigationUtil()
        {
            BarcodeNavMode = new BarcodeNavMode();
        }

        public static NavigationUtil Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new NavigationUtil();
                }

                return instance;
            }
        }
    }

    public class BarcodeNavMode
    {
        public bool IsActive { get; private set; }
        public string Barcode { get; private set; }

        public BarcodeNavMode()
        {
            // Starts inactive, with Barcode set to an empty string rather than null.
            Deactivate();
        }

        public void Activate(string barcode)
        {
            IsActive = true;
            Barcode = barcode;
        }

        public void Deactivate()
        {
            IsActive = false;
            Barcode = "";
        }
    }
}
