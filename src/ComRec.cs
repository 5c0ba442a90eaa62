/*
 * Reads fixed-length records from a serial port on a background thread and turns each into one
 * comma-separated line for a callback. The constructor configures and opens the port, then starts
 * `Read`, which gathers bytes from a start byte (0x02 or 0x01) up to a line feed. A complete
 * 52-byte record is decoded and passed through `conv_data`; status text is reported with an "S"
 * prefix and data with a "D" prefix. The stopwatch `sw` holds the time since the last open attempt
 * or start byte, and after 3 seconds the port is reopened. `stop` clears `_running`, which
 * silences events and ends the loop.
 */
using System;
using System.Text;

using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;


namespace RalmeRa
{
    class ComRec
    {
        private SerialPort serialPort;
        private bool _opend;
        private bool _running;
        private int _comNo;
        private int _comType;
        /// <summary>
        /// Sets both the driver's read buffer and the record buffer in `Read`, whose write position
        /// wraps to zero at this size.
        /// </summary>
        private const int REC_BUF_SIZE = 256;
        private string _comName;
        private Stopwatch sw = new Stopwatch();
        /// <summary>
        /// Last decoded record text, compared against when the `chohuku` setting suppresses
        /// consecutive duplicates.
        /// </summary>
        private string _oldData = "";

        /// <summary>
        /// Starts as an empty lambda so invoking it never finds a null delegate, even before the
        /// caller's handler is added.
        /// </summary>
        RecDelegate RecEvent = new RecDelegate((string name) => {  });


        public ComRec(int comNo, string comName, RecDelegate x) {
            serialPort = new SerialPort();
            _opend = false;
            _comNo = comNo;
            _comName = comName;
            _comType = Properties.Settings.Default.ComType;
            RecEvent += x;
            serialPort.BaudRate = 9600;
            serialPort.DataBits = 8;
            serialPort.Parity = Parity.None;
            serialPort.PortName = "com" + _comNo.ToString();
            serialPort.Handshake = Handshake.None;
            serialPort.RtsEnable = true;
            serialPort.DtrEnable = true;
            serialPort.ReadBufferSize = REC_BUF_SIZE;
            // A 20 ms timeout makes `Read` throw when idle, so the read loop keeps returning to
            // check `_running` and the silence timer.
            serialPort.ReadTimeout = 20;
            sw.Start();
            _running = true;
            // The port is opened before the thread starts, so the open status event comes before
            // any data event.
            serialOpen();
            Debug.WriteLine("スタート！");
            Thread th = new Thread(new ThreadStart(Read));
            th.Start();
        }

        public void stop() {
            _running = false;
        }

        private void _RecEvent(string s) {
            // Gated on `_running` so that nothing reaches the callback after `stop`, even while
            // the thread is still finishing.
            if (_running) RecEvent(s);
        }

        private bool serialOpen() {

            try {
                serialPort.Open();
                _opend = true;
                _RecEvent("S"+get_datetime_string() + " Open COM"+_comNo.ToString()+"    ");
                // The timer restarts on success and on failure alike, so a failed open is retried
                // about 3 seconds later by `Read`.
                sw.Restart();
            }
            catch (Exception) {
                _opend = false;
                _RecEvent("S" + get_datetime_string() + "*** Can't Open COM" + _comNo.ToString()+" ***");
                sw.Restart();
            }
            return _opend;
        }

        // "-012345.+a"



        private string conv_num_format(string x) {
            // Character 0 is the sign and characters 1 to 6 are the digits, e.g. "-012.50" gives
            // "012.50", then "12.50", then "-12.50", padded to "  -12.50". All zeros gives "" and
            // so "0", and ".50" becomes "0.50".
            string str = x.Substring(1, 6);
            string plusminus = x.Substring(0, 1);
            str = str.TrimStart(new Char[] { ' ' });
            str = str.TrimStart(new Char[] { '0' });
            str = str.TrimEnd(new Char[] { '.' });
            if (str == "") {
                str = "0";
            }
            else {
                if (str[0]=='.') str = "0" + str;
            }

            if (plusminus == "-")  str = "-" + str;
            str = str.PadLeft(8);
            return str;
        }

        // "070716"
        private string conv_date_format(string x) {
            string year1 = x.Substring(0, 2);
            string month = x.Substring(2, 2);
            string day = x.Substring(4, 2);
            // Six characters of two-digit year, month and day become a four-digit year starting
            // "20" with slash separators.
            return "20" + year1 + "/" + month + "/" + day;
        }
        //"1830"
        private string conv_time_format(string x) {
            string hour = x.Substring(0, 2);
            string minite = x.Substring(2, 2);
            return hour + ":" + minite;
        }

        //"1  "
        private string conv_kais_format(string x) {
            // Strips leading zeros and right-aligns in three characters, e.g. "007" becomes "  7"
            // and "000" becomes "  0".
            string str = x.TrimStart(new Char[] { '0' });
            if (str=="") str = "0";
            str = str.PadLeft(3);
            return str;
        }

        //"1  "
        private string conv_code_format(string x) {
            return x;
        }


        private string conv_data(string x){
            string ret="";

            // The date-time string contains a comma, so this adds two columns, matching the two
            // date and time headings in `get_title`.
            if (Properties.Settings.Default.AddPcTime)  {
                ret += get_datetime_string();
                ret +=  ",";
            }
            if (Properties.Settings.Default.AddIdName)  {
                // Padded to eight characters before the width conversion, matching the name column
                // in `get_title`.
                string str = _comName.PadRight(8);
                ret += StringUtil.Han2Zen(str);
                ret += ",";
            }

       	    // The offsets split the 48-character record into date 0-5, time 6-9, count 10-12, code
       	    // 13-16, values at 17, 26 and 37 with two-character units after each, and
       	    // two-character fields at 35 and 46.
       	    ret += conv_date_format(x.Substring(0,6));
           	ret +=  ",";
        	ret += conv_time_format(x.Substring(6,4));
           	ret +=  ", ";
        	ret += conv_kais_format(x.Substring(10,3));
           	ret +=  ",";
        	ret += conv_code_format(x.Substring(13,4));

           	ret +=  ",";
            ret += conv_num_format(x.Substring(17,7));
            if (Properties.Settings.Default.addUnit) {
                ret += x.Substring(24, 2);
            }
           	ret +=  ",";
            ret += conv_num_format(x.Substring(26,7));
            if (Properties.Settings.Default.addUnit) {
                ret += x.Substring(33, 2);
            }
           	ret +=  ",";
        	ret += x.Substring(35,2);
           	ret +=  ",";
        	ret += conv_num_format(x.Substring(37,7));
            if (Properties.Settings.Default.addUnit) {
                ret += x.Substring(44, 2);
            }
        	ret +=  ",";
        	ret += x.Substring(46,2);
            return ret;
        }

        public void Read() {
            int    n;     // 読み込んだ長さ

            int    rec_buf_pos = 0;     // 受信バッファーの位置
            byte[] rec_buf = new byte[REC_BUF_SIZE];
            byte[] read_buf = new byte[10];
            Debug.WriteLine("Not Open ");
            while (_running) {
                // A port that failed to open reaches here too, because `Read` on it throws and the
                // inner loop exits at once.
                if (sw.ElapsedMilliseconds > 3000) {
                    if (serialPort.IsOpen) {
                        _RecEvent("S" + get_datetime_string()+ "*** TimeOut COM" + _comNo.ToString() + " ***");
                        try {
                            serialPort.Close();
                        } catch { }
                    }
                    serialOpen();
                    sw.Restart();
                }


                // 1件分読み込みする。
                while (_running) {    // 一行が長くて受信完了がこなかったときに抜けるために必要
                    try {
                        n = serialPort.Read(read_buf, 0, 1);
                        if (n > 0) {
                            Debug.WriteLine("rec****");
                            if (read_buf[0] == 0x02 || read_buf[0] == 0x01) {
                                // A start byte always discards partial data and restarts the
                                // silence timer, so the timeout counts from the last record start
                                // rather than the last byte.
                                rec_buf_pos = 0;
                                sw.Restart();
                            }

                            if (rec_buf_pos == REC_BUF_SIZE) {
                                rec_buf_pos = 0;
                            }
                            rec_buf[rec_buf_pos++] = read_buf[0];
                        }
                    } catch {
                        // A timeout or a closed port counts as no byte, which ends the inner loop.
                        n = 0;
                    }

                    // １行の区切り文字＝改行コードを受信したら情報の読取終了
                    if (n == 0) {
                        break;
                    }
                    if (read_buf[0] == 0x0a) {
                        break;
                    }
                }



                // bufに読み込んだ文字列を表示する
                if ((rec_buf_pos == 52) && (rec_buf[0] == 0x02) && (rec_buf[51] == 0x0a)) {
                    string txt = Encoding.GetEncoding(932).GetString(rec_buf, 1, 48);
                    // With duplicate suppression on, a repeated record sends no event, but the
                    // acknowledgement below is still written.
                    if (Properties.Settings.Default.chohuku == false || _oldData != txt) {
                        _oldData = txt;
                        string data = conv_data(txt);
                        _RecEvent("D"+data);
                    }

                    byte[] ack = new byte[] { 0x02, 0x06, 0x03, 0x0d, 0x0a };
                    if (_comType == 1) {
                        // A device that has just left makes the write fail; the silence check
                        // above then reopens the port.
                        try {
                            serialPort.Write(ack, 0, ack.Length);
                        } catch { }
                    }

                    // Reset after each accepted record, so the next one must begin at position
                    // zero.
                    rec_buf_pos = 0;
                }
            }
            // Runs once `stop` has cleared `_running` and the current read has returned.
            if (_opend) {
                serialPort.Close();
            }

        }


        /// <summary>
        /// Builds the heading row with the same columns and settings checks as `conv_data`. The two
        /// spaces added per value column leave room for the unit characters.
        /// </summary>
        public static string get_title() {
            string ret = "";
            if (Properties.Settings.Default.AddPcTime) {
                ret = "受信年月日,受信時刻,";
            }
            if (Properties.Settings.Default.AddIdName) {
                ret += "識別名称　　　　";
                ret +=  ",";
            }
            ret += "計量日付　";
            ret +=  ",";
            ret += "時刻 ";
            ret +=  ",";
            ret += "回数";
            ret +=  ",";
            ret += "ｺｰﾄﾞ";
            ret +=  ",";
            ret += "総重　　";
            if (Properties.Settings.Default.addUnit) ret += "  ";
           	ret +=  ",";
            ret += "正味量　";
            if (Properties.Settings.Default.addUnit) ret += "  ";
           	ret +=  ",";
        	ret += "区";
           	ret +=  ",";
        	ret += "風袋量　";
            if (Properties.Settings.Default.addUnit) ret += "  ";
           	ret +=  ",";
        	ret += "判定";
             return ret;
        }


        private string get_datetime_string() {
            return DateTime.Now.ToString("yyyy/MM/dd,HH:mm:ss");
        }

    }
}
