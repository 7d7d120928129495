using System;
using System.Windows.Forms;

namespace TEMPApp1
{
    /// <summary>
    /// The settings screen, opened from the main window: shows the settings in TEMPer.txt and
    /// saves the edited ones.
    /// </summary>
    public partial class Form2 : Form
    {
        // The keys in the order of txtField. The first six hold numbers.
        private static readonly string[] strKey = { "up", "low", "interval1", "minafter", "interval2", "SMTPport",
            "upmess", "lowmess", "SMTPdomain", "SMTPuser", "SMTPpass", "Mailaddr1", "Mailaddr2", "Mailaddr3", "Mailaddr4" };
        private readonly TextBox[] txtField;

        public Form2()
        {
            string strBuff;

            InitializeComponent();
            txtField = new TextBox[] { textBoxUp, textBoxLow, textBoxInterval1, textBoxMinafter, textBoxInterval2, textBoxSMTPport,
                textBoxUpmess, textBoxLowmess, textBoxSMTPdomain, textBoxSMTPuser, textBoxSMTPpass, textBoxMailaddr1, textBoxMailaddr2, textBoxMailaddr3, textBoxMailaddr4 };

            strBuff = FileIO.FileIOR(1, Form1.strDefault);
            for (int i = 0; i < strKey.Length; i++)
                txtField[i].Text = FileIO.FileIOR2(strBuff, strKey[i]);
        }

        /// <summary>
        /// Checks the number fields, then puts every field into the settings text and writes it.
        /// The text is read anew from the file, so the highest and lowest readings that the main
        /// window stored meanwhile stay as they are.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            string strBuff;
            double dNum;
            int iNum;

            // up and low take decimals, or nothing when the limit is not to be checked; the
            // intervals and the port take whole numbers.
            for (int i = 0; i < 6; i++)
            {
                if (i < 2 ? txtField[i].Text != "" && !double.TryParse(txtField[i].Text, out dNum) : !int.TryParse(txtField[i].Text, out iNum))
                {
                    labelMessage.Text = strKey[i] + " is not a number.";
                    return;
                }
            }

            strBuff = FileIO.FileIOR(1, Form1.strDefault);
            for (int i = 0; i < strKey.Length; i++)
                strBuff = FileIO.FileIOR3(strBuff, strKey[i], txtField[i].Text);
            FileIO.FileIOR(2, strBuff);
            DialogResult = DialogResult.OK;
        }
    }
}
