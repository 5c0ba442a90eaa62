/*
 * Runs one serial receiver per configured port, then shows and stores what the receivers report.
 * StartRec builds a ComRec for each non-zero port setting and hands it Rec. Rec posts each line to
 * the window's thread, where DispRec logs it and SaveLine appends qualifying lines to the day's
 * CSV file. uiContext has to be captured in Form1_Load before StartRec runs. StopRec comes before
 * each restart so that old receivers are stopped and cleared before new ones are added.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace RalmeRa
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the receivers that are running now; StopRec empties it so that a restart begins
        /// with none.
        /// </summary>
        private List<ComRec> comRecs = new List<ComRec>();
        private SynchronizationContext uiContext;

        public Form1()
        {
            InitializeComponent();
        }

        //ポート設定が0でないチャンネルごとに受信を開始する
        private void StartRec()
        {
            int[] comNo = {
                Properties.Settings.Default.com1no, Properties.Settings.Default.com2no,
                Properties.Settings.Default.com3no, Properties.Settings.Default.com4no,
                Properties.Settings.Default.com5no, Properties.Settings.Default.com6no,
                Properties.Settings.Default.com7no };
            string[] comName = {
                Properties.Settings.Default.com1name, Properties.Settings.Default.com2name,
                Properties.Settings.Default.com3name, Properties.Settings.Default.com4name,
                Properties.Settings.Default.com5name, Properties.Settings.Default.com6name,
                Properties.Settings.Default.com7name };
            for (int i = 0; i < comNo.Length; i++)
            {
                // Index i pairs port setting i+1 with its name, and a port of 0 leaves that
                // channel off. For example, ports 3, 0 and 5 with the rest at 0 give two
                // receivers.
                if (comNo[i] != 0) comRecs.Add(new ComRec(comNo[i], comName[i], Rec));
            }
        }

        private void StopRec()
        {
            foreach (ComRec rec in comRecs) rec.stop();
            comRecs.Clear();
        }

        /// <summary>
        /// Called on the receivers' threads: the line is handed to the window's thread.
        /// </summary>
        private void Rec(string line)
        {
            uiContext.Post(state => DispRec((string)state), line);
        }

        //"D"はデータ行、"S"は状態行（システムログ記録の時だけ保存する）
        private void DispRec(string line)
        {
            // The first character only marks the kind of line, so "Dx,y" is shown and saved as
            // "x,y".
            string text = line.Substring(1);
            txtLog.AppendText(text + "\r\n");
            // Data lines are always saved, and status lines are saved only when NoSaveEvent is
            // set.
            if (line[0] == 'D' || Properties.Settings.Default.NoSaveEvent)
            {
                SaveLine(text);
            }
        }

        //保存フォルダの日毎のファイル yyyyMMdd.csv に追記する
        private void SaveLine(string text)
        {
            Encoding sjis = Encoding.GetEncoding(932);
            string folder = Properties.Settings.Default.SaveFolder;
            // The folder is created on each save, so a folder that is missing or was deleted is
            // made again.
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd") + ".csv");
            // The header is written only when the day's file does not exist yet, which keeps it as
            // the first line.
            if (!File.Exists(path) && Properties.Settings.Default.usehedder)
            {
                File.AppendAllText(path, ComRec.get_title() + "\r\n", sjis);
            }
            File.AppendAllText(path, text + "\r\n", sjis);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // This is captured before StartRec because Rec posts through it as soon as a receiver
            // reports.
            uiContext = SynchronizationContext.Current;
            StartRec();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopRec();
        }

        //通信設定を開き、閉じたら設定を読み直して受信をやり直す
        private void cmdSetting_Click(object sender, EventArgs e)
        {
            using (com_settinng dlg = new com_settinng())
            {
                dlg.ShowDialog(this);
            }
            // Receivers restart after the dialog closes, whatever its result, so the new ones use
            // the settings as they now stand.
            StopRec();
            StartRec();
        }
    }
}
