/*
 * Lets the user edit three SoftInfo thresholds. Load shows the current values, and Save checks all
 * three fields before assigning any, so one bad field leaves every setting unchanged. Zero is
 * accepted. The form closes only after a successful save.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using SEOTools_YC.AppCode;

namespace SEOTools_YC
{
    public partial class SetForm : Form
    {
        public SetForm()
        {
            InitializeComponent();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            bool number = IsNumber(tb_pLength.Text.Trim());
            if (!number)
            {
                MessageBox.Show("请输入分段文本字数！");
                return;
            }
            number = IsNumber(tb_redLength.Text.Trim());
            if (!number)
            {
                MessageBox.Show("请输入飘红计数字数！");
                return;
            }
            number = IsNumber(tb_lastLength.Text.Trim());
            if (!number)
            {
                MessageBox.Show("请输入最后一段设定字数！");
                return;
            }
            // Parsing cannot fail here, because IsNumber has already run int.TryParse on each
            // trimmed text.
            SoftInfo.PCount = int.Parse(tb_pLength.Text.Trim());
            SoftInfo.RedCount = int.Parse(tb_redLength.Text.Trim());
            SoftInfo.LastCount = int.Parse(tb_lastLength.Text.Trim());
            this.Close();
        }

        private bool IsNumber(string str)
        {
            // Digits only: no sign, spaces or decimal point, and no more than an int holds. "0"
            // passes, and leading zeros pass too, so "007" saves 7.
            Regex regex = new Regex(@"^[0-9]\d*$");
            int value;
            return regex.IsMatch(str) && int.TryParse(str, out value);
        }

        private void SetForm_Load(object sender, EventArgs e)
        {
            tb_pLength.Text = SoftInfo.PCount.ToString();
            tb_redLength.Text = SoftInfo.RedCount.ToString();
            tb_lastLength.Text = SoftInfo.LastCount.ToString();
        }
    }
}
