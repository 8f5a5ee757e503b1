/*
 * Event arguments carrying one scanned barcode string, fixed at construction because the setter is
 * private.
 */
namespace ObraLix.Models.TheChief {
    using System;

    public class BarcodeScannedEventArgs : EventArgs {
        public BarcodeScannedEventArgs(string Barcode) {
            this.Barcode = Barcode;
        }

        public string Barcode {
            get; private set;
        }
    }
}
