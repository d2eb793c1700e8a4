/*
 * A Windows Forms editor for cheque layouts. A panel stands for the cheque and holds one read-only
 * text box per cheque particular; the user drags each box into place and widens it with the thin
 * scroller box kept against its right edge. Positions and sizes are kept in pixels on the controls
 * and are shown or typed in millimetres through Modules.GlobalVar conversion helpers. Saving
 * copies the header fields, the panel size and every field's flag, position and width into
 * objClsLayout and Modules.GlobalVar.collLabelXY, then inserts or updates depending on
 * Modules.GlobalVar.layoutID. Loading from the search dialog or the existing-books combo reads
 * objClsLayout.GetLayout rows into dstGeneral and matches each row to a control by name, while
 * Print Sample snapshots the panel into a rotated bitmap for printing.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ChequePrintingSoftware
{
    public partial class frmChequeBook : Form
    {
        /// <summary>
        /// Released by Dispose only when it is non-null.
        /// </summary>
        private IContainer components = null;

        #region Global Variable

        /// <summary>
        /// GDI bit-block transfer imported from gdi32; PrepareImage uses it to copy the panel's
        /// screen pixels from the window device context into the bitmap's device context.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool BitBlt(
        IntPtr hdcDest, // handle to destination DC
        int nXDest,     // x-coord of destination upper-left corner
        int nYDest,     // y-coord of destination upper-left corner
        int nWidth,     // width of destination rectangle
        int nHeight,    // height of destination rectangle
        IntPtr hdcSrc,  // handle to source DC
        int nXSrc,      // x-coordinate of source upper-left corner
        int nYSrc,      // y-coordinate of source upper-left corner
        int dwRop       // raster operation code
        );
        /// <summary>
        /// Raster operation passed to BitBlt so destination pixels are replaced by the source
        /// pixels.
        /// </summary>
        private const int SRCCOPY = 0x00CC0020;

        /// <summary>
        /// One business-layer object serves every operation on this form, so property values from
        /// an earlier save or delete stay set until SetProperties or ChequeBookId overwrite them.
        /// </summary>
        private Business_Layer.clsLayout objClsLayout = new Business_Layer.clsLayout();
        /// <summary>
        /// Filled by GetLayout; its first table has one row per cheque particular, and layout-wide
        /// columns such as BankId, MainW, MainH, MTop and MRight are always read from row 0.
        /// </summary>
        private DataSet dstGeneral = new DataSet();

        /// <summary>
        /// Built by PrepareImage and drawn by printDocument1_PrintPage; it stays null until the
        /// first Print Sample, and each new snapshot disposes the previous one.
        /// </summary>
        private Bitmap memImage;
        /// <summary>
        /// The currently selected field: setPanelsLocation sets it to txtAmountInWords1 and
        /// textbox_MouseDown replaces it with the clicked box; the X/Y Set button, the width Set
        /// button and the scroller drag all act on it.
        /// </summary>
        private TextBox pnlGlob;

        /// <summary>
        /// Gate for cmbAvailBooks_SelectedIndexChanged: false while Load fills the combo, so data
        /// binding does not load a layout, and lowered by btnClearLayout_Click while it clears the
        /// selection.
        /// </summary>
        private bool flgBook = false;
        /// <summary>
        /// Gate for cmbBank_SelectedIndexChanged: false while fillComboBank binds the combo; once
        /// true, every bank change refills cmbAccount.
        /// </summary>
        private bool flagBank = false;
        private Collection<string> chqPerticulars = new Collection<string>();
        #endregion

        #region Standard Function
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Constructor
        public frmChequeBook()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Order matters: the panel and fields are sized and placed before colours and the
        /// millimetre readouts are set, and the combos are filled while both flags are still false
        /// so that binding does not fire the load handlers.
        /// </summary>
        private void frmChequeBook_Load(object sender, EventArgs e)
        {
            setMainPanelWidthHeight();
            setPanelsWidthHeight();
            setPanelsLocation();
            setPanelColor();
            setPanelWidthHeightTextBox();

            objClsLayout.fillComboBank(ref cmbBank);
            objClsLayout.fillComboCurrency(ref cmbCurrency);
            objClsLayout.fillComboAvailableBooks(ref cmbAvailBooks);
            // Binding selects the first bank without loading its accounts; no bank is chosen
            // until the user picks one.
            cmbBank.SelectedIndex = -1;
            // From here on user selections in the books and bank combos run their handlers.
            flgBook = true;
            flagBank = true;

            btnLayoutDelete.Enabled = false;
            // Zero means no stored layout is open, so the next save inserts instead of updating.
            Modules.GlobalVar.layoutID = 0;
        }

        /// <summary>
        /// Clears the shared layout id, which lives outside this form in Modules.GlobalVar; any
        /// failure is ignored.
        /// </summary>
        private void frmChequeBook_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Modules.GlobalVar.layoutID = 0;
            }
            catch { }
        }
        #endregion

        #region Button Events

        /// <summary>
        /// PrepareImage must run first because the PrintPage handler only draws memImage;
        /// printDocument1 has no printer settings assigned in the designer code.
        /// </summary>
        private void btnPrintSample_Click(object sender, EventArgs e)
        {
            try
            {
                PrepareImage();
                printDocument1.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Validation and property copying return silently with focus on the offending control; a
        /// new layout is also rejected when its trimmed book name already exists (CheckAvailability
        /// returning true). If insert or update fails, focus goes to the bank combo and the form
        /// keeps its contents for another try; on success the form is cleared.
        /// </summary>
        private void btnSaveLayout_Click(object sender, EventArgs e)
        {
            try
            {
                bool flgResult;
                flgResult = RecValid();
                if (flgResult == false)
                    return;

                flgResult = SetProperties();
                if (flgResult == false)
                    return;

                if (Modules.GlobalVar.layoutID == 0)
                {
                    flgResult = objClsLayout.CheckAvailability(txtBookName.Text.Trim());
                    if(flgResult) 
                    {
                        MessageBox.Show("Book Name Already Exists...", Modules.GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // Reads everything SetProperties put on objClsLayout plus the shared
                    // collLabelXY list.
                    flgResult = objClsLayout.InsertLayout();
                    if (flgResult == false)
                    {
                        cmbBank.Focus(); return;
                    }
                }
                else
                {
                    // Must be set before UpdateLayout, since the shared object may still hold the
                    // id of an earlier operation.
                    objClsLayout.ChequeBookId = Modules.GlobalVar.layoutID;
                    flgResult = objClsLayout.UpdateLayout();
                    if (flgResult == false)
                    {
                        cmbBank.Focus(); return;
                    }
                    // Back to zero so the next save of a fresh layout inserts.
                    Modules.GlobalVar.layoutID = 0;
                }
                MessageBox.Show("Layout Saved Successfully", Modules.GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnClearLayout_Click(sender, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The search dialog is modal and reports its choice only through
        /// Modules.GlobalVar.layoutID, so the id is read after ShowDialog returns; zero leaves the
        /// form untouched. The id stays set after loading, so a later save updates this layout and
        /// Delete becomes available.
        /// </summary>
        private void btnSearchLayout_Click(object sender, EventArgs e)
        {
            try
            {
                frmSearchLayout objfrmSearchLayout = new frmSearchLayout();
                objfrmSearchLayout.ShowDialog();
                objfrmSearchLayout.Dispose();
                if (Modules.GlobalVar.layoutID != 0)
                {
                    objClsLayout.GetLayout(ref dstGeneral, Modules.GlobalVar.layoutID.ToString());
                    fillFields();
                    // Fields are repositioned only when the stored row count equals the number of
                    // particulars, because the loop reads that many rows by index; otherwise only
                    // the header fields from fillFields change.
                    if (dstGeneral.Tables[0].Rows.Count == Modules.GlobalVar.totalChqPerticularNumber)
                    {
                        // A plain unboxing cast, so the column must hold an Int32; any other type
                        // throws and the catch shows the message.
                        panelChequeMain.Width = (int)dstGeneral.Tables[0].Rows[0]["MainW"];
                        panelChequeMain.Height = (int)dstGeneral.Tables[0].Rows[0]["MainH"];
                        for (int i = 0; i < Modules.GlobalVar.totalChqPerticularNumber; i++)
                        {
                            // Each PerticularsName must be the name of a text box inside
                            // panelChequeMain, e.g. "txtAmount"; the matching check box on the
                            // form is found by replacing "txt" with "chk", giving "chkAmount". An
                            // unmatched name yields null, the next member access throws, and the
                            // catch shows the error.
                            TextBox txtField = (TextBox)panelChequeMain.Controls[dstGeneral.Tables[0].Rows[i]["PerticularsName"].ToString()];
                            CheckBox chkField = (CheckBox)this.Controls[dstGeneral.Tables[0].Rows[i]["PerticularsName"].ToString().Replace("txt", "chk")];
                            string paraName = dstGeneral.Tables[0].Rows[i]["PerticularsName"].ToString().Replace("txt", "chk");
                            // IsTaken "1" restores the stored position and width and checks the
                            // box, whose CheckedChanged handler makes the field visible; any other
                            // value unchecks it, hiding the field at its current position.
                            if (dstGeneral.Tables[0].Rows[i]["IsTaken"].ToString() == "1")
                            {
                                txtField.Location = new Point(int.Parse(dstGeneral.Tables[0].Rows[i]["X"].ToString()), int.Parse(dstGeneral.Tables[0].Rows[i]["Y"].ToString()));
                                txtField.Width = int.Parse(dstGeneral.Tables[0].Rows[i]["SubW"].ToString());
                                chkField.Checked = true;
                            }
                            else
                            {
                                chkField.Checked = false;
                            }
                        }
                    }
                    
                    btnLayoutDelete.Enabled = true;
                    cmbBank.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs only with a loaded layout (non-zero id) and after a Yes to the confirmation; a
        /// failed delete returns focus to the bank combo and keeps the layout open. Exceptions are
        /// swallowed with no message.
        /// </summary>
        private void btnLayoutDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (Modules.GlobalVar.layoutID != 0)
                {
                    bool flgResult;
                    if (DialogResult.Yes != MessageBox.Show("Are you Sure ?\n\nAll Related Data will be deleted.", Modules.GlobalVar.msgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        return;

                    objClsLayout.ChequeBookId = Modules.GlobalVar.layoutID;
                    flgResult = objClsLayout.DeleteLayout();
                    if (flgResult == false)
                    {
                        cmbBank.Focus(); return;
                    }
                    // Clearing resets fields and the book combo but not layoutID, so the id is
                    // zeroed explicitly right after.
                    btnClearLayout_Click(sender, new EventArgs());
                    btnLayoutDelete.Enabled = false;
                    Modules.GlobalVar.layoutID = 0;
                    MessageBox.Show("Layout Deleted Successfully", Modules.GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    btnClearLayout_Click(sender, new EventArgs());
                }
            }
            catch
            {
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a Yes answer disposes and closes the form; any exception is ignored.
                if (DialogResult.Yes != MessageBox.Show("Are you Sure ?", Modules.GlobalVar.msgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                this.Dispose();
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the book name, number range and margins (both margins to "0"), the existing-books
        /// selection, the default field positions and widths, and the panel size. Check boxes, the
        /// bank, currency and account combos and Modules.GlobalVar.layoutID are left as they are.
        /// </summary>
        private void btnClearLayout_Click(object sender, EventArgs e)
        {
            try
            {
                txtBookName.Text = ""; txtChqNoFrom.Text = ""; txtChqNoTo.Text = ""; txtMTop.Text = ""; txtMRight.Text = "";
                txtMTop.Text = "0"; txtMRight.Text = "0";
                // Lowered so that clearing the selection does not run
                // cmbAvailBooks_SelectedIndexChanged, whose GetLayout call reads SelectedValue,
                // which is null with no item selected.
                flgBook = false;
                cmbAvailBooks.SelectedIndex = -1;
                flgBook = true;
                // setPanelsLocation also makes txtAmountInWords1 the selected field again and
                // moves the scroller to its edge.
                setPanelsLocation();
                setMainPanelWidthHeight();
                setPanelsWidthHeight();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both values are millimetres and must lie strictly between 0 and the cheque's maximum
        /// size; they are converted to pixels and the selected field moves there, with the scroller
        /// following its right edge. For a field 100 px wide set to X = 20 mm, the scroller lands
        /// at mmToPixel("20") + 100.
        /// </summary>
        private void btnSetXY_Click(object sender, EventArgs e)
        {
            if (!validateXY(txtX.Text, txtY.Text))
                return;
            pnlGlob.Location = new Point(Modules.GlobalVar.mmToPixel(txtX.Text), Modules.GlobalVar.mmToPixel(txtY.Text));
            panelScroller.Location = new Point(pnlGlob.Location.X + pnlGlob.Width, pnlGlob.Location.Y);
        }

        /// <summary>
        /// Resizes only the cheque panel; the fields keep their pixel positions, so a smaller panel
        /// can hide fields near its right or bottom edge.
        /// </summary>
        private void btnSetHW_Click(object sender, EventArgs e)
        {
            if (!validateHW(txtWidth.Text, txtHeight.Text))
                return;
            
            panelChequeMain.Width = Modules.GlobalVar.mmToPixel(txtWidth.Text);
            panelChequeMain.Height = Modules.GlobalVar.mmToPixel(txtHeight.Text);
        }

        /// <summary>
        /// Here "panel" is the selected field: validatePanelWidth requires a value below the
        /// cheque's maximum width in millimetres, and the scroller is moved to the new right edge.
        /// </summary>
        private void btnSetPanelWidth_Click(object sender, EventArgs e)
        {
            if (!validatePanelWidth(txtPanelWidth.Text))
            {
                return;
            }

            pnlGlob.Width = Modules.GlobalVar.mmToPixel(txtPanelWidth.Text);
            panelScroller.Location = new Point(pnlGlob.Location.X + pnlGlob.Width, pnlGlob.Location.Y);
        }
        #endregion

        #region User Defined Functions

        /// <summary>
        /// Margins are entered in millimetres and converted to pixels; an empty box counts as zero.
        /// The bitmap is the panel size with the top margin taken off the width and the right
        /// margin off the height: a 700x300 px panel with mtop 20 px and mright 10 px gives
        /// 680x290, cropping the panel's right and bottom edges.
        /// </summary>
        private void PrepareImage()
        {
            int mtop = 0, mright = 0, mbottom = 0, mleft = 0;
            if (txtMTop.Text.Trim() != "")
            {
                mtop = Modules.GlobalVar.mmToPixel(txtMTop.Text.Trim());
            }
            if (txtMRight.Text.Trim() != "")
            {
                mright = Modules.GlobalVar.mmToPixel(txtMRight.Text.Trim());
            }
            Graphics mygraphics = panelChequeMain.CreateGraphics();
            Size psize = panelChequeMain.Size;
            Size trueSize = new Size(psize.Width - mtop, psize.Height - mright); 

            // A plain bitmap: one made from the panel's screen Graphics crashes libgdiplus in RotateFlip.
            if (memImage != null) memImage.Dispose();
            memImage = new Bitmap(trueSize.Width, trueSize.Height);
            // DrawToBitmap first renders the panel and its child controls; the BitBlt below then
            // copies the panel's on-screen pixels over the same area.
            panelChequeMain.DrawToBitmap(memImage, new Rectangle(0, 0, panelChequeMain.Width, panelChequeMain.Height)); 

            Graphics gP = Graphics.FromImage(memImage);

            // Both device contexts are held only for the copy and released before the Graphics
            // objects are disposed, since GDI+ calls on a Graphics are not allowed while its HDC
            // is out.
            IntPtr dc1 = mygraphics.GetHdc();
            IntPtr dc2 = gP.GetHdc();
            BitBlt(dc2, 0, 0, panelChequeMain.Width, panelChequeMain.Height, dc1, 0, 0, SRCCOPY);

            mygraphics.ReleaseHdc(dc1);
            gP.ReleaseHdc(dc2);
            mygraphics.Dispose();
            gP.Dispose();

            // Rotating 90 degrees clockwise swaps width and height, so the 680x290 example becomes
            // 290x680 before printing.
            memImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
        }

        /// <summary>
        /// Default pixel positions applied by Load, Clear and refresh; they differ from the
        /// designer coordinates for some fields, and these are the ones users see.
        /// </summary>
        private void setPanelsLocation()
        {
            txtAcPay.Location = new Point(10, 10);
            txtBareer.Location = new Point(601, 161);

            txtPayeeName1.Location = new Point(114, 63);
            txtPayeeName2.Location = new Point(74, 89);

            txtDate.Location = new Point(613, 17);
            txtAmount.Location = new Point(549, 215);

            txtAmountInWords1.Location = new Point(133, 124);
            txtAmountInWords2.Location = new Point(72, 150);

            txtPlaceOfIssue.Location = new Point(133, 300);

            txtTextLine1.Location = new Point(133, 194);
            txtTextLine2.Location = new Point(133, 220);
            txtTextLine3.Location = new Point(133, 246);

            // Keeps the scroller against the right edge of txtAmountInWords1, which becomes the
            // selected field on the next line; the two must stay in step.
            panelScroller.Location = new Point(txtAmountInWords1.Location.X + txtAmountInWords1.Width, txtAmountInWords1.Location.Y);

            pnlGlob = txtAmountInWords1;
        }

        /// <summary>
        /// All twelve fields get the same configured label colour, replacing the designer colours,
        /// including AC PAY's orange.
        /// </summary>
        private void setPanelColor()
        {
            txtAcPay.BackColor = Modules.GlobalVar.labelColor;
            txtBareer.BackColor = Modules.GlobalVar.labelColor;
            txtPayeeName1.BackColor = Modules.GlobalVar.labelColor;
            txtPayeeName2.BackColor = Modules.GlobalVar.labelColor;
            txtDate.BackColor = Modules.GlobalVar.labelColor;
            txtAmount.BackColor = Modules.GlobalVar.labelColor;
            txtAmountInWords1.BackColor = Modules.GlobalVar.labelColor;
            txtAmountInWords2.BackColor = Modules.GlobalVar.labelColor;
            txtPlaceOfIssue.BackColor = Modules.GlobalVar.labelColor;
            txtTextLine1.BackColor = Modules.GlobalVar.labelColor;
            txtTextLine2.BackColor = Modules.GlobalVar.labelColor;
            txtTextLine3.BackColor = Modules.GlobalVar.labelColor;

            panelScroller.BackColor = Modules.GlobalVar.scrollerColor;
        }

        /// <summary>
        /// The same maximum sizes act as the default cheque size here and as the upper limits in
        /// the validate methods.
        /// </summary>
        private void setMainPanelWidthHeight()
        {
            panelChequeMain.Width = Modules.GlobalVar.chqMaxWidth;
            panelChequeMain.Height = Modules.GlobalVar.chqMaxHeight;
        }

        /// <summary>
        /// Default widths in pixels; heights are left as the designer set them.
        /// </summary>
        private void setPanelsWidthHeight()
        {
            txtAcPay.Width = 77;
            txtBareer.Width = 80;
            txtPayeeName1.Width = 368;
            txtPayeeName2.Width = 368;
            txtDate.Width = 80;
            txtAmount.Width = 120;
            txtAmountInWords1.Width = 380;
            txtAmountInWords2.Width = 380;
            txtPlaceOfIssue.Width = 250;
            txtTextLine1.Width = 200;
            txtTextLine2.Width = 200;
            txtTextLine3.Width = 200;
        }

        /// <summary>
        /// Shows the default cheque size in millimetres so the Set button starts from the current
        /// size.
        /// </summary>
        private void setPanelWidthHeightTextBox()
        {
            txtWidth.Text = Modules.GlobalVar.PixelToMM(Modules.GlobalVar.chqMaxWidth).ToString();
            txtHeight.Text = Modules.GlobalVar.PixelToMM(Modules.GlobalVar.chqMaxHeight).ToString();
        }

        /// <summary>
        /// Same clamping rule as showPanelXYValue, applied to a Label instead of a TextBox.
        /// </summary>
        private bool showLabelXYValue(ref Label refLabel)
        {
            if (refLabel.Location.X < 0 && refLabel.Location.Y < 0)
            {
                refLabel.Location = new Point(0, 0);
                return false;
            }
            else if (refLabel.Location.X > Modules.GlobalVar.chqMaxWidth && refLabel.Location.Y > Modules.GlobalVar.chqMaxHeight)
            {
                refLabel.Location = new Point(Modules.GlobalVar.chqLabelMaxX, Modules.GlobalVar.chqLabelMaxY);
                return false;
            }
            else if (refLabel.Location.X < 0 && refLabel.Location.Y > Modules.GlobalVar.chqMaxHeight)
            {
                refLabel.Location = new Point(0, Modules.GlobalVar.chqLabelMaxY);
                return false;
            }
            else if (refLabel.Location.X > Modules.GlobalVar.chqMaxWidth && refLabel.Location.Y < 0)
            {
                refLabel.Location = new Point(Modules.GlobalVar.chqLabelMaxX, 0);
                return false;
            }
            else if (refLabel.Location.X < 0)
            {
                refLabel.Location = new Point(0, refLabel.Location.Y);
                return false;
            }
            else if (refLabel.Location.Y < 0)
            {
                refLabel.Location = new Point(refLabel.Location.X, 0);
                return false;
            }
            else if (refLabel.Location.X > Modules.GlobalVar.chqMaxWidth)
            {
                refLabel.Location = new Point(Modules.GlobalVar.chqLabelMaxX, refLabel.Location.Y);
                return false;
            }
            else if (refLabel.Location.Y > Modules.GlobalVar.chqMaxHeight)
            {
                refLabel.Location = new Point(refLabel.Location.X, Modules.GlobalVar.chqLabelMaxY);
                return false;
            }

            txtX.Text = Modules.GlobalVar.PixelToMM(refLabel.Location.X).ToString();
            txtY.Text = Modules.GlobalVar.PixelToMM(refLabel.Location.Y).ToString();

            return true;
        }

        /// <summary>
        /// Keeps a field inside the cheque bounds: both-axis cases are checked first, then one axis
        /// at a time, and an out-of-range axis snaps to 0 or to chqLabelMaxX/chqLabelMaxY. For
        /// example (-5, 40) becomes (0, 40) and (chqMaxWidth + 3, -2) becomes (chqLabelMaxX, 0). A
        /// clamp returns false without refreshing the X/Y boxes; only an in-range location writes
        /// them in millimetres.
        /// </summary>
        private bool showPanelXYValue(ref TextBox refPanel)
        {
            if (refPanel.Location.X < 0 && refPanel.Location.Y < 0)
            {
                refPanel.Location = new Point(0, 0);
                return false;
            }
            else if (refPanel.Location.X > Modules.GlobalVar.chqMaxWidth && refPanel.Location.Y > Modules.GlobalVar.chqMaxHeight)
            {
                refPanel.Location = new Point(Modules.GlobalVar.chqLabelMaxX, Modules.GlobalVar.chqLabelMaxY);
                return false;
            }
            else if (refPanel.Location.X < 0 && refPanel.Location.Y > Modules.GlobalVar.chqMaxHeight)
            {
                refPanel.Location = new Point(0, Modules.GlobalVar.chqLabelMaxY);
                return false;
            }
            else if (refPanel.Location.X > Modules.GlobalVar.chqMaxWidth && refPanel.Location.Y < 0)
            {
                refPanel.Location = new Point(Modules.GlobalVar.chqLabelMaxX, 0);
                return false;
            }
            else if (refPanel.Location.X < 0)
            {
                refPanel.Location = new Point(0, refPanel.Location.Y);
                return false;
            }
            else if (refPanel.Location.Y < 0)
            {
                refPanel.Location = new Point(refPanel.Location.X, 0);
                return false;
            }
            else if (refPanel.Location.X > Modules.GlobalVar.chqMaxWidth)
            {
                refPanel.Location = new Point(Modules.GlobalVar.chqLabelMaxX, refPanel.Location.Y);
                return false;
            }
            else if (refPanel.Location.Y > Modules.GlobalVar.chqMaxHeight)
            {
                refPanel.Location = new Point(refPanel.Location.X, Modules.GlobalVar.chqLabelMaxY);
                return false;
            }

            txtX.Text = Modules.GlobalVar.PixelToMM(refPanel.Location.X).ToString();
            txtY.Text = Modules.GlobalVar.PixelToMM(refPanel.Location.Y).ToString();

            return true;
        }

        /// <summary>
        /// Mirrors the selected field's width in millimetres into the width box after every
        /// selection or drag step.
        /// </summary>
        private void showPanelWidth()
        {
            txtPanelWidth.Text = Modules.GlobalVar.PixelToMM(pnlGlob.Width).ToString();
        }

        /// <summary>
        /// Empty text is rejected without parsing; otherwise both coordinates must be greater than
        /// 0 and below the maximum cheque size in millimetres. If the maximum width converts to 200
        /// mm, X = 199 passes while 200 and 0 fail.
        /// </summary>
        private bool validateXY(string xV, string yV)
        {
            if (xV.Trim() == "" || yV.Trim() == "")
            {
                return false;
            }

            double xValue = double.Parse(xV); double yValue = double.Parse(yV);
            if (xValue >= Modules.GlobalVar.PixelToMM(Modules.GlobalVar.chqMaxWidth))
            {
                return false;
            }

            if (yValue >= Modules.GlobalVar.PixelToMM(Modules.GlobalVar.chqMaxHeight))
            {
                return false;
            }

            if (xValue <= 0)
            {
                return false;
            }

            if (yValue <= 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unlike validateXY, a value equal to the maximum is accepted here, so the panel can be
        /// set back to its full default size; zero or negative values are rejected.
        /// </summary>
        private bool validateHW(string wV, string hV)
        {
            if (wV.Trim() == "" || hV.Trim() == "")
            {
                return false;
            }

            double hValue = double.Parse(hV); double wValue = double.Parse(wV);
            if (wValue > Modules.GlobalVar.PixelToMM(Modules.GlobalVar.chqMaxWidth))
            {
                return false;
            }

            if (hValue > Modules.GlobalVar.PixelToMM(Modules.GlobalVar.chqMaxHeight))
            {
                return false;
            }

            if (wValue <= 0)
            {
                return false;
            }

            if (hValue <= 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rejects empty text and any width equal to or above the cheque's maximum width in
        /// millimetres.
        /// </summary>
        private bool validatePanelWidth(string pW)
        {
            if (pW.Trim() == "")
            {
                return false;
            }

            double pValue = double.Parse(pW);

            if (pValue >= Modules.GlobalVar.PixelToMM(Modules.GlobalVar.chqMaxWidth))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// All header values come from row 0. Setting SelectedValue on the bank combo fires
        /// cmbBank_SelectedIndexChanged, which refills cmbAccount for that bank; currency and
        /// account selections are not restored here. Margins are shown as stored, and the stored
        /// pixel size is converted to millimetres.
        /// </summary>
        private void fillFields()
        {
            cmbBank.SelectedValue = int.Parse(dstGeneral.Tables[0].Rows[0]["BankId"].ToString());
            txtBookName.Text = dstGeneral.Tables[0].Rows[0]["ChequeBookName"].ToString(); ;
            txtChqNoFrom.Text = dstGeneral.Tables[0].Rows[0]["NoStart"].ToString();
            txtChqNoTo.Text = dstGeneral.Tables[0].Rows[0]["NoEnd"].ToString();
            txtMTop.Text = dstGeneral.Tables[0].Rows[0]["MTop"].ToString();
            txtMRight.Text = dstGeneral.Tables[0].Rows[0]["MRight"].ToString();
            txtHeight.Text = Modules.GlobalVar.PixelToMM(dstGeneral.Tables[0].Rows[0]["MainH"].ToString()).ToString();
            txtWidth.Text = Modules.GlobalVar.PixelToMM(dstGeneral.Tables[0].Rows[0]["MainW"].ToString()).ToString();
        }

        /// <summary>
        /// Copies only the margins and cheque size, so picking an existing book borrows its
        /// geometry while the bank, book name and number range on the form stay unchanged.
        /// </summary>
        private void fillFieldsExistingBooks()
        {
            txtMTop.Text = dstGeneral.Tables[0].Rows[0]["MTop"].ToString();
            txtMRight.Text = dstGeneral.Tables[0].Rows[0]["MRight"].ToString();
            txtHeight.Text = Modules.GlobalVar.PixelToMM(dstGeneral.Tables[0].Rows[0]["MainH"].ToString()).ToString();
            txtWidth.Text = Modules.GlobalVar.PixelToMM(dstGeneral.Tables[0].Rows[0]["MainW"].ToString()).ToString();
        }

        /// <summary>
        /// Checks run in screen order, and the first failure focuses that control and returns false
        /// with no message. The range must not run backwards: From 120 and To 100 fails on To,
        /// while equal numbers pass. Any parse failure lands in the catch and also returns false.
        /// </summary>
        private bool RecValid()
        {
            try
            {
                if (cmbBank.SelectedValue == null)
                {
                    cmbBank.Focus();
                    return false;
                }
                if (cmbCurrency.SelectedValue == null)
                {
                    cmbCurrency.Focus();
                    return false;
                }
                if (cmbAccount.SelectedValue == null)
                {
                    cmbAccount.Focus();
                    return false;
                }
                if (txtBookName.Text.Trim() == "")
                {
                    txtBookName.Focus();
                    return false;
                }
                if (txtChqNoFrom.Text.Trim() == "")
                {
                    txtChqNoFrom.Focus();
                    return false;
                }
                if (txtChqNoTo.Text.Trim() == "")
                {
                    txtChqNoTo.Focus();
                    return false;
                }
                if (int.Parse(txtChqNoFrom.Text) > int.Parse(txtChqNoTo.Text))
                {
                    txtChqNoTo.Focus();
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Copies the form into objClsLayout: margins are kept as the typed millimetre text, while
        /// the cheque size is taken from the panel in pixels. Any failure, such as a null combo
        /// value, returns false through the catch.
        /// </summary>
        private bool SetProperties()
        {
            try
            {
                objClsLayout.BankId = int.Parse(cmbBank.SelectedValue.ToString());
                objClsLayout.CurrencyId = int.Parse(cmbCurrency.SelectedValue.ToString());
                objClsLayout.AccountId = int.Parse(cmbAccount.SelectedValue.ToString());
                objClsLayout.BookName = txtBookName.Text;
                objClsLayout.NoStart = txtChqNoFrom.Text;
                objClsLayout.NoEnd = txtChqNoTo.Text;
                objClsLayout.MTop = txtMTop.Text.Trim();
                objClsLayout.MRight = txtMRight.Text.Trim();
                objClsLayout.Width = panelChequeMain.Width;
                objClsLayout.Height = panelChequeMain.Height;

                // collLabelXY is shared static state; without clearing, a second save would append
                // another set of entries after the first.
                Modules.GlobalVar.collLabelXY.Clear();
                // Each field adds one array {flag, X, Y, width, control name} in a fixed order, AC
                // PAY first and Text Line3 last, with flag "1" for checked and "0" for unchecked.
                // Unchecked fields are still recorded with their position, and the name is what
                // later loads match as PerticularsName.
                if (chkAcPay.Checked) { Modules.GlobalVar.collLabelXY.Add(new string[] { "1", txtAcPay.Location.X.ToString(), txtAcPay.Location.Y.ToString(), txtAcPay.Width.ToString(), "txtAcPay" }); }
                else { Modules.GlobalVar.collLabelXY.Add(new string[] { "0", txtAcPay.Location.X.ToString(), txtAcPay.Location.Y.ToString(), txtAcPay.Width.ToString(), "txtAcPay" }); }


                if (chkBareer.Checked) { Modules.GlobalVar.collLabelXY.Add(new string[] { "1", txtBareer.Location.X.ToString(), txtBareer.Location.Y.ToString(), txtBareer.Width.ToString(), "txtBareer" }); }
                else { Modules.GlobalVar.collLabelXY.Add(new string[] { "0", txtBareer.Location.X.ToString(), txtBareer.Location.Y.ToString(), txtBareer.Width.ToString(), "txtBareer" }); }

                if (chkPayeeName1.Checked) { Modules.GlobalVar.collLabelXY.Add(new string[] { "1", txtPayeeName1.Location.X.ToString(), txtPayeeName1.Location.Y.ToString(), txtPayeeName1.Width.ToString(), "txtPayeeName1" }); }
                else { Modules.GlobalVar.collLabelXY.Add(new string[] { "0", txtPayeeName1.Location.X.ToString(), txtPayeeName1.Location.Y.ToString(), txtPayeeName1.Width.ToString(), "txtPayeeName1" }); }

                if (chkPayeeName2.Checked) { Modules.GlobalVar.collLabelXY.Add(new string[] { "1", txtPayeeName2.Location.X.ToString(), txtPayeeName2.Location.Y.ToString(), txtPayeeName2.Width.ToString(), "txtPayeeName2" }); }
                else { Modules.GlobalVar.collLabelXY.Add(new string[] { "0", txtPayeeName2.Location.X.ToString(), txtPayeeName2.Location.Y.ToString(), txtPayeeName2.Width.ToString(), "txtPayeeName2" }); }

                if (chkDate.Checked) { Modules.GlobalVar.collLabelXY.Add(new string[] { "1", txtDate.Location.X.ToString(), txtDate.Location.Y.ToString(), txtDate.Width.ToString(), "txtDate" }); }
                else { Modules.GlobalVar.collLabelXY.Add(new string[] { "0", txtDate.Location.X.ToString(), txtDate.Location.Y.ToString(), txtDate.Width.ToString(), "txtDate" }); }

                if (chkAmount.Checked) { Modules.GlobalVar.collLabelXY.Add(new string[] { "1", txtAmount.Location.X.ToString(), txtAmount.Location.Y.ToString(), txtAmount.Width.ToString(), "txtAmount" }); }
                else { Modules.GlobalVar.collLabelXY.Add(new string[] { "0", txtAmount.Location.X.ToString(), txtAmount.Location.Y.ToString(), txtAmount.Width.ToString(), "txtAmount" }); }


                if (chkAmountInWords1.Checked) { Modules.GlobalVar.collLabelXY.Add(new string[] { "1", txtAmountInWords1.Location.X.ToString(), txtAmountInWords1.Location.Y.ToString(), txtAmountInWords1.Width.ToString(), "txtAmountInWords1" }); }
                else { Modules.GlobalVar.collLabelXY.Add(new string[] { "0", txtAmountInWords1.Location.X.ToString(), txtAmountInWords1.Location.Y.ToString(), txtAmountInWords1.Width.ToString(), "txtAmountInWords1" }); }

                if (chkAmountInWords2.Checked) { Modules.GlobalVar.collLabelXY.Add(new string[] { "1", txtAmountInWords2.Location.X.ToString(), txtAmountInWords2.Location.Y.ToString(), txtAmountInWords2.Width.ToString(), "txtAmountInWords2" }); }
                else { Modules.GlobalVar.collLabelXY.Add(new string[] { "0", txtAmountInWords2.Location.X.ToString(), txtAmountInWords2.Location.Y.ToString(), txtAmountInWords2.Width.ToString(), "txtAmountInWords2" }); }


                if (chkPlaceOfIssue.Checked) { Modules.GlobalVar.collLabelXY.Add(new string[] { "1", txtPlaceOfIssue.Location.X.ToString(), txtPlaceOfIssue.Location.Y.ToString(), txtPlaceOfIssue.Width.ToString(), "txtPlaceOfIssue" }); }
                else { Modules.GlobalVar.collLabelXY.Add(new string[] { "0", txtPlaceOfIssue.Location.X.ToString(), txtPlaceOfIssue.Location.Y.ToString(), txtPlaceOfIssue.Width.ToString(), "txtPlaceOfIssue" }); }


                if (chkTextLine1.Checked) { Modules.GlobalVar.collLabelXY.Add(new string[] { "1", txtTextLine1.Location.X.ToString(), txtTextLine1.Location.Y.ToString(), txtTextLine1.Width.ToString(), "txtTextLine1" }); }
                else { Modules.GlobalVar.collLabelXY.Add(new string[] { "0", txtTextLine1.Location.X.ToString(), txtTextLine1.Location.Y.ToString(), txtTextLine1.Width.ToString(), "txtTextLine1" }); }

                if (chkTextLine2.Checked) { Modules.GlobalVar.collLabelXY.Add(new string[] { "1", txtTextLine2.Location.X.ToString(), txtTextLine2.Location.Y.ToString(), txtTextLine2.Width.ToString(), "txtTextLine2" }); }
                else { Modules.GlobalVar.collLabelXY.Add(new string[] { "0", txtTextLine2.Location.X.ToString(), txtTextLine2.Location.Y.ToString(), txtTextLine2.Width.ToString(), "txtTextLine2" }); }

                if (chkTextLine3.Checked) { Modules.GlobalVar.collLabelXY.Add(new string[] { "1", txtTextLine3.Location.X.ToString(), txtTextLine3.Location.Y.ToString(), txtTextLine3.Width.ToString(), "txtTextLine3" }); }
                else { Modules.GlobalVar.collLabelXY.Add(new string[] { "0", txtTextLine3.Location.X.ToString(), txtTextLine3.Location.Y.ToString(), txtTextLine3.Width.ToString(), "txtTextLine3" }); }

                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region PrintDocument1

        /// <summary>
        /// Draws the snapshot unscaled at the page Graphics origin; HasMorePages is never set, so
        /// one page is printed.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.DrawImage(memImage, 0, 0);
        }

        #endregion

        #region Check Box Events
        /// <summary>
        /// Each check box only toggles its own field's visibility; unchecking does not drop the
        /// field from a save, which records it with flag "0". Loading a layout sets Checked, so
        /// these handlers also run then.
        /// </summary>
        private void chkAcPay_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAcPay.Checked)
            {
                txtAcPay.Visible = true;
            }
            else
            {
                txtAcPay.Visible = false;
            }
        }

        private void chkBareer_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBareer.Checked)
            {
                txtBareer.Visible = true;
            }
            else
            {
                txtBareer.Visible = false;
            }
        }

        private void chkPayeeName1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPayeeName1.Checked)
            {
                txtPayeeName1.Visible = true;
            }
            else
            {
                txtPayeeName1.Visible = false;
            }
        }

        private void chkPayeeName2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPayeeName2.Checked)
            {
                txtPayeeName2.Visible = true;
            }
            else
            {
                txtPayeeName2.Visible = false;
            }
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDate.Checked)
            {
                txtDate.Visible = true;
            }
            else
            {
                txtDate.Visible = false;
            }
        }
        
        private void chkAmount_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAmount.Checked)
            {
                txtAmount.Visible = true;
            }
            else
            {
                txtAmount.Visible = false;
            }
        }

        private void chkAmountInWords1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAmountInWords1.Checked)
            {
                txtAmountInWords1.Visible = true;
            }
            else
            {
                txtAmountInWords1.Visible = false;
            }
        }

        private void chkAmountInWords2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAmountInWords2.Checked)
            {
                txtAmountInWords2.Visible = true;
            }
            else
            {
                txtAmountInWords2.Visible = false;
            }
        }

        private void chkPlaceOfIssue_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPlaceOfIssue.Checked)
            {
                txtPlaceOfIssue.Visible = true;
            }
            else
            {
                txtPlaceOfIssue.Visible = false;
            }
        }

        private void chkTextLine1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTextLine1.Checked)
            {
                txtTextLine1.Visible = true;
            }
            else
            {
                txtTextLine1.Visible = false;
            }
        }

        private void chkTextLine2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTextLine2.Checked)
            {
                txtTextLine2.Visible = true;
            }
            else
            {
                txtTextLine2.Visible = false;
            }
        }

        private void chkTextLine3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTextLine3.Checked)
            {
                txtTextLine3.Visible = true;
            }
            else
            {
                txtTextLine3.Visible = false;
            }
        }

        /// <summary>
        /// Unlike the handlers above, this toggles the visibility of the check box that raised the
        /// event, not of a cheque field.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox tempSource = (CheckBox)sender;
            if (tempSource.Checked)
            {
                tempSource.Visible = true;
            }
            else
            {
                tempSource.Visible = false;
            }
        }
        #endregion

        #region Link Events
        /// <summary>
        /// Restores default field positions and widths and reselects txtAmountInWords1; the cheque
        /// panel size, check boxes and header fields are untouched.
        /// </summary>
        private void lnkRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            setPanelsLocation();
            setPanelsWidthHeight();
        }
        #endregion

        #region KeyPrees
        /// <summary>
        /// ValidateKey returning 0 marks a key as not allowed for integer input; setting Handled
        /// keeps that character out of the box. Errors are shown through the shared message box
        /// helper instead of being thrown.
        /// </summary>
        private void txtNumericValues_KeyPress(object sender, KeyPressEventArgs e)
        {
            //'Trap For Only Numeric Entry
            try
            {
                if (Modules.GlobalVar.objGeneral.ValidateKey(Convert.ToInt32(e.KeyChar), CommonClassLibrary.CommonClassLibrary.EnumInputType.itInteger, false) == 0)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                Modules.GlobalVar.objMsgBox.DisplayMessage(ex.Message, CommonClassLibrary.CommonClassLibrary.clsAsyMessagebox.MsgBoxType.Information, Modules.GlobalVar.mstrCompName, false);
            }
        }

        /// <summary>
        /// Same integer filter for the cheque number range; with MaxLength 6 the values stay small
        /// enough for the int.Parse in RecValid.
        /// </summary>
        private void txtChequeNumberFromTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            //'Trap For Only Numeric Entry
            try
            {
                if (Modules.GlobalVar.objGeneral.ValidateKey(Convert.ToInt32(e.KeyChar), CommonClassLibrary.CommonClassLibrary.EnumInputType.itInteger, false) == 0)
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                Modules.GlobalVar.objMsgBox.DisplayMessage(ex.Message, CommonClassLibrary.CommonClassLibrary.clsAsyMessagebox.MsgBoxType.Information, Modules.GlobalVar.mstrCompName, false);
            }
        }
        #endregion

        #region Scroller Events
        /// <summary>
        /// Pointer position inside the pressed control at the moment of the press; the scroller
        /// drag and the field drag share it, since only one drag happens at a time.
        /// </summary>
        private Point start;

        /// <summary>
        /// Move and up handlers are attached only on a left press and removed on release, so moving
        /// the pointer without a button held does nothing.
        /// </summary>
        private void panelScroller_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                start = e.Location;
                panelScroller.MouseUp += new MouseEventHandler(panelScroller_MouseUp);
                panelScroller.MouseMove += new MouseEventHandler(panelScroller_MouseMove);
                showPanelWidth();
            }
        }

        private void panelScroller_MouseUp(object sender, MouseEventArgs e)
        {
            panelScroller.MouseMove -= new MouseEventHandler(panelScroller_MouseMove);
            panelScroller.MouseUp -= new MouseEventHandler(panelScroller_MouseUp);
        }

        /// <summary>
        /// e.X is relative to the scroller, so the offset from the grab point moves it: scroller at
        /// X 500 grabbed at x 2, pointer now at x 7, gives X 505. The selected field's width then
        /// becomes the scroller's X minus the field's X, growing by those 5 px.
        /// </summary>
        private void panelScroller_MouseMove(object sender, MouseEventArgs e)
        {
            panelScroller.Location = new Point(panelScroller.Location.X - (start.X - e.X), panelScroller.Location.Y);
            pnlGlob.Width = panelScroller.Location.X - pnlGlob.Location.X;
            showPanelWidth();
        }

        /// <summary>
        /// Selects the clicked field, refreshes the X/Y and width readouts, moves the scroller to
        /// its right edge and records the grab point for the drag handlers.
        /// </summary>
        private void textbox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                TextBox refTB = (TextBox)sender;
                pnlGlob = refTB;
                showPanelXYValue(ref refTB);
                showPanelWidth();
                panelScroller.Location = new Point(refTB.Width + refTB.Location.X, refTB.Location.Y);
                start = e.Location;
                refTB.MouseUp += new MouseEventHandler(textbox_MouseUp);
                refTB.MouseMove += new MouseEventHandler(textbox_MouseMove);
            }
        }

        /// <summary>
        /// Detaches the drag handlers from the box that raised MouseUp, ending the drag.
        /// </summary>
        private void textbox_MouseUp(object sender, MouseEventArgs e)
        {
            TextBox refTB = (TextBox)sender;
            refTB.MouseMove -= new MouseEventHandler(textbox_MouseMove);
            refTB.MouseUp -= new MouseEventHandler(textbox_MouseUp);
        }

        /// <summary>
        /// Same offset rule as the scroller: a field at (100, 50) grabbed at (10, 5) with the
        /// pointer now at (14, 3) moves to (104, 48). The scroller follows its right edge, and
        /// showPanelXYValue then pulls the field back inside the cheque if the move left it.
        /// </summary>
        private void textbox_MouseMove(object sender, MouseEventArgs e)
        {
            TextBox refTB = (TextBox)sender;
            refTB.Location = new Point(refTB.Location.X - (start.X - e.X), refTB.Location.Y - (start.Y - e.Y));
            panelScroller.Location = new Point(refTB.Location.X + refTB.Width, refTB.Location.Y);
            showPanelXYValue(ref refTB);
            showPanelWidth();
        }
        #endregion

        #region ComboBox Events
        /// <summary>
        /// SelectedValue is the stored layout id; the stored geometry and field positions are
        /// applied as in the search path, but Modules.GlobalVar.layoutID is not changed, so whether
        /// the next save inserts or updates still depends on an earlier search.
        /// </summary>
        private void cmbAvailBooks_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (flgBook)
                {
                    objClsLayout.GetLayout(ref dstGeneral, cmbAvailBooks.SelectedValue.ToString());
                    fillFieldsExistingBooks();
                    if (dstGeneral.Tables[0].Rows.Count == Modules.GlobalVar.totalChqPerticularNumber)
                    {
                        panelChequeMain.Width = (int)dstGeneral.Tables[0].Rows[0]["MainW"];
                        panelChequeMain.Height = (int)dstGeneral.Tables[0].Rows[0]["MainH"];
                        for (int i = 0; i < Modules.GlobalVar.totalChqPerticularNumber; i++)
                        {
                            TextBox txtField = (TextBox)panelChequeMain.Controls[dstGeneral.Tables[0].Rows[i]["PerticularsName"].ToString()];
                            CheckBox chkField = (CheckBox)this.Controls[dstGeneral.Tables[0].Rows[i]["PerticularsName"].ToString().Replace("txt", "chk")];
                            string paraName = dstGeneral.Tables[0].Rows[i]["PerticularsName"].ToString().Replace("txt", "chk");
                            if (dstGeneral.Tables[0].Rows[i]["IsTaken"].ToString() == "1")
                            {
                                txtField.Location = new Point(int.Parse(dstGeneral.Tables[0].Rows[i]["X"].ToString()), int.Parse(dstGeneral.Tables[0].Rows[i]["Y"].ToString()));
                                txtField.Width = int.Parse(dstGeneral.Tables[0].Rows[i]["SubW"].ToString());
                                chkField.Checked = true;
                            }
                            else
                            {
                                chkField.Checked = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refills the account list for the chosen bank; the bank id is read from SelectedValue as
        /// text.
        /// </summary>
        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flagBank)
            {   
                objClsLayout.fillComboAccount(ref cmbAccount, cmbBank.SelectedValue.ToString());
            }
        }
        #endregion
    }
}
