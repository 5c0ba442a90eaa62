/*
 * Edits and stores the program's settings: seven port numbers with a name for each, a save folder,
 * the output options and a communication type. On load the form fills lbl_port_list with the
 * serial ports found on the machine, then DispSettings copies every value from
 * Properties.Settings.Default into the controls. cmdMemory_Click copies the controls back in the
 * same order and calls Save, and btn_set_default_Click resets the settings and shows them again.
 * While the user types, port boxes accept only digits, and name boxes are rewritten by
 * StringUtil.Han2Zen once they lose focus.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalmeRa
{
    public partial class com_settinng : Form
    {
        public com_settinng()
        {
            InitializeComponent();
        }

        //設定テンプレートの表示
        private void DispSettings()
        {
            // Port numbers are stored as integers and shown as text; 0 marks a port as unused,
            // which matches what ParsePortNo returns for a box that is empty or not a number.
            txtCH_1.Text = Properties.Settings.Default.com1no.ToString();
            txtCH_2.Text = Properties.Settings.Default.com2no.ToString();
            txtCH_3.Text = Properties.Settings.Default.com3no.ToString();
            txtCH_4.Text = Properties.Settings.Default.com4no.ToString();
            txtCH_5.Text = Properties.Settings.Default.com5no.ToString();
            txtCH_6.Text = Properties.Settings.Default.com6no.ToString();
            txtCH_7.Text = Properties.Settings.Default.com7no.ToString();

            txtCH_1_NAME.Text = Properties.Settings.Default.com1name;
            txtCH_2_NAME.Text = Properties.Settings.Default.com2name;
            txtCH_3_NAME.Text = Properties.Settings.Default.com3name;
            txtCH_4_NAME.Text = Properties.Settings.Default.com4name;
            txtCH_5_NAME.Text = Properties.Settings.Default.com5name;
            txtCH_6_NAME.Text = Properties.Settings.Default.com6name;
            txtCH_7_NAME.Text = Properties.Settings.Default.com7name;

            txtFolderName.Text = Properties.Settings.Default.SaveFolder;
            chkPCTIME.Checked = Properties.Settings.Default.AddPcTime;
            chkName.Checked = Properties.Settings.Default.AddIdName;
            chkUnit.Checked = Properties.Settings.Default.addUnit;
            chkChouhuku.Checked = Properties.Settings.Default.chohuku;
            chkNonEventMem.Checked = Properties.Settings.Default.NoSaveEvent;
            chkHedder.Checked = Properties.Settings.Default.usehedder;


            // ComType 0 checks rdo2 and any other value checks rdo3, so one of the two is always
            // checked. cmdMemory_Click maps rdo2 back to 0 and anything else to 1, so a stored 5
            // would come back as 1 after saving.
            switch (Properties.Settings.Default.ComType)
            {
                case 0:
                    rdo2.Checked = true;
                    break;

                default:
                    rdo3.Checked = true;
                    break;
            }

        }



        //form_loadイベント
        private void com_settinng_Load(object sender, EventArgs e)
        {
            //本体のシリアルポート名一覧を取得する
            string[] names = System.IO.Ports.SerialPort.GetPortNames();

            //使用可能なポートNo表示欄のクリア
            if (names.Length > 0)
            {
                // Clearing first removes the placeholder text set in the designer, because the
                // loop below appends rather than assigns. For ports COM1 and COM3 the text becomes
                // "COM1\rCOM3\r".
                lbl_port_list.Text = "";
                for(int i = 0; i < names.Length; i++)
               {
                   lbl_port_list.Text += names[i] + "\r";
               }
            }
            else
            {
                // When GetPortNames returns an empty array, a single message replaces the list.
                lbl_port_list.Text = "シリアルポートはありません。";
            }

            //設定テンプレートの表示
            DispSettings();
        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {

        }

        private void label16_Click(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void folderBrowserDialog1_HelpRequest(object sender, EventArgs e)
        {

        }

        //ポートNoの変換（数値でない場合は未使用の0とする）
        private static int ParsePortNo(string text)
        {
            // TryParse leaves no at 0 when parsing fails, but the ternary states the fallback
            // outright. "" or "ab" gives 0 (unused), and "12" gives 12.
            int no;
            return int.TryParse(text, out no) ? no : 0;
        }

        private void cmdMemory_Click(object sender, EventArgs e)
        {

            //設定値を環境設定値に記憶する
            Properties.Settings.Default.com1no = ParsePortNo(txtCH_1.Text);
            Properties.Settings.Default.com2no = ParsePortNo(txtCH_2.Text);
            Properties.Settings.Default.com3no = ParsePortNo(txtCH_3.Text);
            Properties.Settings.Default.com4no = ParsePortNo(txtCH_4.Text);
            Properties.Settings.Default.com5no = ParsePortNo(txtCH_5.Text);
            Properties.Settings.Default.com6no = ParsePortNo(txtCH_6.Text);
            Properties.Settings.Default.com7no = ParsePortNo(txtCH_7.Text);

            Properties.Settings.Default.com1name = txtCH_1_NAME.Text;
            Properties.Settings.Default.com2name = txtCH_2_NAME.Text;
            Properties.Settings.Default.com3name = txtCH_3_NAME.Text;
            Properties.Settings.Default.com4name = txtCH_4_NAME.Text;
            Properties.Settings.Default.com5name = txtCH_5_NAME.Text;
            Properties.Settings.Default.com6name = txtCH_6_NAME.Text;
            Properties.Settings.Default.com7name = txtCH_7_NAME.Text;

            Properties.Settings.Default.SaveFolder = txtFolderName.Text;
            Properties.Settings.Default.AddPcTime = chkPCTIME.Checked;
            Properties.Settings.Default.AddIdName = chkName.Checked;
            Properties.Settings.Default.addUnit = chkUnit.Checked;
            Properties.Settings.Default.chohuku = chkChouhuku.Checked;
            Properties.Settings.Default.NoSaveEvent = chkNonEventMem.Checked;
            Properties.Settings.Default.usehedder = chkHedder.Checked;

            // Only two values are ever written: 0 when rdo2 is checked and 1 otherwise, including
            // when neither button is checked.
            if (rdo2.Checked)
                Properties.Settings.Default.ComType = 0;
            else
                Properties.Settings.Default.ComType = 1;
            //設定値の保存
            Properties.Settings.Default.Save();

            MessageBox.Show("設定値を保存しました。");
        }




        private void txtCH_1_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtCH_n_KeyPress(object sender, KeyPressEventArgs e)
        {
           
            //Back Spaceは許可する
            if ((e.KeyChar < 0x30 || 0x39 < e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                // Setting Handled stops the TextBox from inserting the character. Only '0' to '9'
                // (0x30 to 0x39) and Backspace get through, and with MaxLength 2 a typed port
                // number lies between 0 and 99.
                e.Handled = true;
            }

        }

        private void txtCH_2_TextChanged(object sender, EventArgs e)
        {

        }

        private void btn_set_default_Click(object sender, EventArgs e)
        {
            // Reset puts the settings back to their defaults, and DispSettings then overwrites
            // every control. Any edits on the form that have not been stored are lost.
            Properties.Settings.Default.Reset();
            DispSettings();

        }

        private void cmdREF_Click(object sender, EventArgs e)
        {
            // A new dialog is built on each click, so the Description, RootFolder and starting
            // path are set fresh every time. It opens at whatever folder text is currently in the
            // box.
            FolderBrowserDialog fld = new FolderBrowserDialog();

            //ダイアログウインドウの見出し
            fld.Description = "保存先フォルダを指定してください。";
            //Rootフォルダ
            fld.RootFolder = Environment.SpecialFolder.Desktop;
            //最初に選択するフォルダ
            fld.SelectedPath = txtFolderName.Text;
            //新しいフォルダー作成ボタンの表示有無
            fld.ShowNewFolderButton = true;

            //ダイアログの表示　もし選択なら
            if (fld.ShowDialog(this) == DialogResult.OK)
            {
                //画面に表示
                txtFolderName.Text = fld.SelectedPath;
            }
            // The dialog is disposed whether or not the user chose a folder.
            fld.Dispose();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            //フォーム終了
            this.Close();
        }

        private void txtCH_n_NAME_Validated(object sender, EventArgs e)
        {

            // One handler serves all seven name boxes, so it reads the text through the sender
            // cast to TextBox. Validated fires after focus leaves, and the box's text is replaced
            // with the converted string.
            string refStr = ((TextBox)sender).Text;
            ((TextBox)sender).Text = StringUtil.Han2Zen(refStr);

          }

    }
}
