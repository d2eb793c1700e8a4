namespace ChequePrintingSoftware
{
    /// <summary>
    /// The stop payment screen's choice of an issued cheque; its letter tells the bank the cheque
    /// is cancelled, and printing sets the cheque to cancel.
    /// </summary>
    public class frmCancellation : frmStopPrintLetter
    {
        public frmCancellation()
        {
            this.Name = "frmCancellation";
            this.Text = "Cancellation Letter";
        }

        protected override string compose(string chqId) { return objClsLetter.CancellationLetter(chqId); }
        protected override string newStatus { get { return "cancel"; } }
        protected override string printedMessage { get { return "Letter Printed. The cheque is cancelled."; } }
    }
}
