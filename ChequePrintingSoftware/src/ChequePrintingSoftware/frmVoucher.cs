namespace ChequePrintingSoftware
{
    /// <summary>
    /// The stop payment screen's choice of an issued cheque; it prints the cheque's payment
    /// voucher and leaves its status as it is.
    /// </summary>
    public class frmVoucher : frmStopPrintLetter
    {
        public frmVoucher()
        {
            this.Name = "frmVoucher";
            this.Text = "Payment Voucher";
        }

        protected override string compose(string chqId) { return objClsLetter.Voucher(chqId); }
        protected override string newStatus { get { return null; } }
        protected override string printedMessage { get { return "Voucher Printed."; } }
    }
}
