/*
 * Small tools window with two buttons, each opening the barcode or printer form as a modal dialog.
 * It holds the calling form and sets its Enabled back to true when it closes.
 */
using System;
using System.Windows.Forms;
using TestPCL;

namespace TestPCL
{
    public partial class Tools : Form
    {
        DemoCaja parentForm;
        public Tools(DemoCaja Parent)
        {
            InitializeComponent();
            parentForm = Parent;
        }

        private void Tools_Load(object sender, EventArgs e)
        {

        }

        private void Tools_FormClosed(object sender, FormClosedEventArgs e)
        {
            parentForm.Enabled = true;
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
            BarCode BCForm = new BarCode();
            BCForm.ShowDialog();
            // A form shown with ShowDialog isn't disposed on close, so it is disposed here.
            BCForm.Dispose();
        }

        private void btnPrinter_Click(object sender, EventArgs e)
        {
            Printer PrinterForm = new Printer();
            PrinterForm.ShowDialog();
            PrinterForm.Dispose();
        }


    }
}
