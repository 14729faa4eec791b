/*
 * Shows the keyword log written by Form1's addThread in a read-only text box, and reads the file
 * again each time the form loads.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
namespace WordArg
{
    public partial class FrmHistory : Form
    {
        string LogFileName;
        public FrmHistory(string ALogFileName)
        {
            InitializeComponent();
            LogFileName = ALogFileName;
        }

        private void FrmHistory_Load(object sender, EventArgs e)
        {
            StringBuilder sbLOG = new StringBuilder();
            // A missing log file leaves the box empty.
            if (File.Exists(LogFileName))
            {
                StreamReader sr = new StreamReader(LogFileName);
                sbLOG.Append(sr.ReadToEnd());
                sr.Close();
            }
            TxtKey.Text = sbLOG.ToString();
        }
    }
}
