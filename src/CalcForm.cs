using System.Windows.Forms;

namespace Dynamic_Range_Compressor
{
    /// <summary>
    /// Shows the calculations of every phase done so far, one row a window, under a fixed line of
    /// column headings. MainForm.calcBtn_Click fills both boxes.
    /// </summary>
    public partial class CalcForm : Form
    {
        public CalcForm()
        {
            this.InitializeComponent();
        }
    }
}
