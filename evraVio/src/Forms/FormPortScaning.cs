/*
 * A dialog that finds devices and connects to the chosen one. DevCtrl.Connector.ConnectorSel picks
 * the transport: 0 probes every serial port, 1 sends a UDP discovery request and collects the
 * replies. The arrays are filled in list-box order, so a row's SelectedIndex indexes them
 * directly. Showing the form starts a scan at once. Connect opens the selected target and closes
 * the dialog with OK only if the device answers a firmware-version query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace evraVio.Forms
{
    public class FormPortScaning : FormBase
    {
        #region Variables
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set to -1 at the start of each scan. It then holds the first serial port that answered,
        /// or 0 once any UDP reply arrives. Connect does nothing while it is negative.
        /// </summary>
        public int list_index_selected = 0;

        /// <summary>
        /// Port names from the serial scan, in the same order as the list rows.
        /// </summary>
        public string []ArrayComPortString;//原始資料
        /// <summary>
        /// Per-port status text, at the same index as ArrayComPortString.
        /// </summary>
        public string []ArrayComPortState;//若是開啟的話掃描出型號，否則就是not detected
        /// <summary>
        /// Decoded UDP replies, one per list row in UDP mode; null until a reply is stored.
        /// </summary>
        public UDP_Boardcasting_Data []ArrayUDPPortData;
        /// <summary>Where the discovery request goes: the broadcast address, or (EVRAVIO_DISCOVERY_ADDRESS) e.g. 127.0.0.1.</summary>
        public static string DiscoveryAddress = Environment.GetEnvironmentVariable("EVRAVIO_DISCOVERY_ADDRESS") ?? "255.255.255.255";
        
        public GroupBox groupBox1;
        public ListBox listBoxComPortDetect;
        private Button button_connect;
        private Button button_refresh;
        private Label label_info;
        private Label label_message;
        #endregion

        #region Constructor
        public FormPortScaning()
        {
            InitializeComponent();
        }
        #endregion

        #region Program

        /// <summary>
        /// Returns true only when the firmware query succeeds. The state text is the device name if
        /// the TCP/IP query also works, and the firmware string otherwise. The connector is closed
        /// first, so probing ports in turn reuses one connection, and a port that answered stays
        /// open.
        /// </summary>
        public bool CheckComPortState(string PortName, ref string State)
        {
            string strMsgInfo = null;
            //檢查 COM XX
            DevCtrl.Connector.RS232Close();
            DevCtrl.Connector.SetPortName(PortName);
            if (!DevCtrl.Connector.RS232Open())
            {//CAN'T OPEN THE PORT...
                State = "Can't open!";
                return false;
            }

            if (!DevCtrl.Connector.RS232IsOpen())
            {//CAN'T OPEN THE PORT...
                State = "Can't open!";
                return false;
            }

            // A port can open without a device behind it, so the firmware reply is what marks it
            // as detected.
            if (!DevCtrl.GetDeviceFirmwareVersion(ref strMsgInfo))
            {
                State = "Not detected";
                return false;
            }

            if (!DevCtrl.VSW_GetTCPIPInformation_Current())
            {
                State = strMsgInfo;
                return true;
            }
            // Only the first 15 bytes of the device name are decoded.
            State = Encoding.UTF8.GetString(DevCtrl.VSW_DeviceName, 0, 15);
            return true;
        }


        //--------------------------------------------------------



        public void Port_Refresh()
        {
            // A fixed six-byte request, sent to port 9760 at DiscoveryAddress.
            byte[] send_data = new byte[] { 0x00, 0x06, 0x00, (byte)'3', (byte)'6', (byte)'9' };
            byte[] recv_data = new byte[200];
            int cnt = 0, i;
            System.Net.Sockets.Socket MySocket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);
            System.Net.IPAddress ipAddress = System.Net.IPAddress.Parse(DiscoveryAddress);
            System.Net.IPEndPoint myIPEP = new System.Net.IPEndPoint(ipAddress, 9760);
            System.Net.IPEndPoint myServerEP = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 9760);
            // ReceiveFrom overwrites recvEP with each sender's endpoint, and that becomes ip_str.
            System.Net.EndPoint recvEP = myIPEP;//沒有意義，只是為了吃ReceiveFrom(碰)指令
            MySocket.EnableBroadcast = true;
            int size=0;

            list_index_selected = -1;

            // Any other ConnectorSel value leaves the list as it was, with nothing selected.
            if (DevCtrl.Connector.ConnectorSel == 0)
            {
                listBoxComPortDetect.Items.Clear();
                ArrayComPortString = System.IO.Ports.SerialPort.GetPortNames();
                ArrayComPortState = new string[ArrayComPortString.Length];
                cnt = 0;
                for (cnt = 0; cnt < ArrayComPortString.Length; cnt++)
                {
                    if (CheckComPortState(ArrayComPortString[cnt], ref ArrayComPortState[cnt]))
                    {
                        if (list_index_selected < 0)
                            list_index_selected = cnt;
                    }
                    listBoxComPortDetect.Items.Add(ArrayComPortString[cnt] + " - " + ArrayComPortState[cnt]);
                }
            }
            else if (DevCtrl.Connector.ConnectorSel == 1)
            {
                listBoxComPortDetect.Items.Clear();
                if (ArrayUDPPortData != null)
                {
                    Array.Clear(ArrayUDPPortData, 0, ArrayUDPPortData.Length);
                    ArrayUDPPortData = null;
                }
                // The 1000 ms timeout ends collection. Any exception from ReceiveFrom breaks the
                // loop, so the scan lasts about a second past the last reply.
                MySocket.ReceiveTimeout = 1000;
                MySocket.SendTo(send_data, myIPEP);

                cnt = 0;
                while (true)
                {
                    try
                    {
                        size = MySocket.ReceiveFrom(recv_data, ref recvEP);
                    }
                    catch { break; }//time out就跳出
                    // Only 53-byte replies are stored. Model is bytes 2–16, name 17–31, MAC 32–37,
                    // IP 38–41, mask 42–45, gateway 46–49, then link state at 50 and DHCP flag at
                    // 51. Replies of any other length are ignored.
                    if (size == 53)
                    {
                        // The array grows by one per accepted reply; Array.Resize creates it when
                        // it is still null.
                        Array.Resize(ref ArrayUDPPortData, cnt + 1);
                        ArrayUDPPortData[cnt] = new UDP_Boardcasting_Data();
                        // The endpoint string carries the sender's port as well as its address.
                        ArrayUDPPortData[cnt].ip_str = recvEP.ToString();
                        ArrayUDPPortData[cnt].model = Encoding.UTF8.GetString(recv_data, 2, 15);
                        ArrayUDPPortData[cnt].name = Encoding.UTF8.GetString(recv_data, 17, 15);
                        for (i = 0; i < 6; i++)
                            ArrayUDPPortData[cnt].mac[i] = recv_data[32 + i];
                        for (i = 0; i < 4; i++)
                            ArrayUDPPortData[cnt].ip[i] = recv_data[38 + i];
                        for (i = 0; i < 4; i++)
                            ArrayUDPPortData[cnt].mask[i] = recv_data[42 + i];
                        for (i = 0; i < 4; i++)
                            ArrayUDPPortData[cnt].gateway[i] = recv_data[46 + i];
                        ArrayUDPPortData[cnt].tcp_ip_linkage = recv_data[50];
                        ArrayUDPPortData[cnt].dhcp_state = recv_data[51];
                        cnt++;
                        if (list_index_selected < 0)
                            list_index_selected = 0;
                    }//end of if (size == 53)
                }//end of while (true)
                // size now holds the number of replies stored, not a packet length.
                size = cnt;
                cnt = 0;
                for (cnt = 0; cnt < size; cnt++)
                {
                    // A DHCP flag of 1 labels the row "DHCP IP"; any other value shows "Static
                    // IP".
                    listBoxComPortDetect.Items.Add(((ArrayUDPPortData[cnt].dhcp_state == 1) ? "DHCP IP: " : "Static IP: ") + ArrayUDPPortData[cnt].ip_str + " - " + ArrayUDPPortData[cnt].name);
                }
            }
            // Setting SelectedIndex raises SelectedIndexChanged, which fills label_info in UDP
            // mode.
            if (list_index_selected >= 0)
                listBoxComPortDetect.SelectedIndex = list_index_selected;
            MySocket.Close();
        }//public void Port_Refresh()

        private void button_refresh_Click(object sender, EventArgs e)
        {
            // The scan runs only when GUICommandStart returns true, and GUICommandEnd always
            // follows it.
            if (!GUICommandStart()) return;
            Port_Refresh();
            GUICommandEnd(true);
        }

        private void button_connect_Click(object sender, EventArgs e)
        {
            string strMsgInfo = null;
            // Any open connection is closed even when nothing is selected, so clicking Connect
            // with an empty list leaves the device disconnected.
            DevCtrl.Connector.ConnectorClose();
            if (list_index_selected < 0) return;
            if (DevCtrl.Connector.ConnectorSel == 0)
            {
                // The port name is taken by list row, because ArrayComPortString follows the row
                // order.
                DevCtrl.Connector.SetPortName(ArrayComPortString[listBoxComPortDetect.SelectedIndex]);
            }
            else if (DevCtrl.Connector.ConnectorSel == 1)
            {
                // The address is rebuilt from the four reply bytes, because ip_str includes the
                // port.
                DevCtrl.Connector.IPAddress = string.Format("{0}.{1}.{2}.{3}", ArrayUDPPortData[listBoxComPortDetect.SelectedIndex].ip[0], ArrayUDPPortData[listBoxComPortDetect.SelectedIndex].ip[1], ArrayUDPPortData[listBoxComPortDetect.SelectedIndex].ip[2], ArrayUDPPortData[listBoxComPortDetect.SelectedIndex].ip[3]);
            }
            DevCtrl.Connector.ConnectorOpen();
            if (!DevCtrl.Connector.ConnectorIsOpen()) return;
            GUICommandStart();
            // The dialog result becomes OK only if the device answers. Otherwise the form stays
            // open on a connection that is already open.
            if (DevCtrl.GetDeviceFirmwareVersion(ref strMsgInfo))
            {
                DialogResult = DialogResult.OK;
            }
            GUICommandEnd(true);
        }

        private void listBoxComPortDetect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Model and MAC details exist only for UDP entries, so serial mode leaves label_info
            // unchanged.
            if (DevCtrl.Connector.ConnectorSel == 1 && listBoxComPortDetect.SelectedIndex >= 0)
            {
                label_info.Text = "Model:  " + ArrayUDPPortData[listBoxComPortDetect.SelectedIndex].model;
                label_info.Text += string.Format("\r\n");
                // Each MAC byte is printed as two uppercase hex digits; for example 0x0A, 0x1B
                // gives "0A:1B".
                label_info.Text += string.Format("Mac Address:  {0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}\r\n", ArrayUDPPortData[listBoxComPortDetect.SelectedIndex].mac[0], ArrayUDPPortData[listBoxComPortDetect.SelectedIndex].mac[1], ArrayUDPPortData[listBoxComPortDetect.SelectedIndex].mac[2], ArrayUDPPortData[listBoxComPortDetect.SelectedIndex].mac[3], ArrayUDPPortData[listBoxComPortDetect.SelectedIndex].mac[4], ArrayUDPPortData[listBoxComPortDetect.SelectedIndex].mac[5]);
            }
        }

        private void FormPortScaning_Shown(object sender, EventArgs e)
        {
            if (DevCtrl.Connector.ConnectorSel == 1)
            {
                label_message.Text = "Select the IP Address for the device.";
            }
            else
            {
                label_message.Text = "Select the COM port for the device.";
            }
            // A scan runs as soon as the form appears, with the prompt matching the transport.
            button_refresh_Click(null, null);
        }

        #endregion

        #region Dispose, InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPortScaning));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_refresh = new System.Windows.Forms.Button();
            this.listBoxComPortDetect = new System.Windows.Forms.ListBox();
            this.button_connect = new System.Windows.Forms.Button();
            this.label_info = new System.Windows.Forms.Label();
            this.label_message = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox1.Controls.Add(this.button_refresh);
            this.groupBox1.Controls.Add(this.listBoxComPortDetect);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(12, 45);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(322, 168);
            this.groupBox1.TabIndex = 80;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Port Connection";
            // 
            // button_refresh
            // 
            this.button_refresh.Font = new System.Drawing.Font("Arial", 9F);
            this.button_refresh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_refresh.Location = new System.Drawing.Point(220, 138);
            this.button_refresh.Name = "button_refresh";
            this.button_refresh.Size = new System.Drawing.Size(96, 23);
            this.button_refresh.TabIndex = 82;
            this.button_refresh.Text = "Scan";
            this.button_refresh.UseVisualStyleBackColor = true;
            this.button_refresh.Click += new System.EventHandler(this.button_refresh_Click);
            // 
            // listBoxComPortDetect
            // 
            this.listBoxComPortDetect.FormattingEnabled = true;
            this.listBoxComPortDetect.ItemHeight = 15;
            this.listBoxComPortDetect.Location = new System.Drawing.Point(7, 26);
            this.listBoxComPortDetect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listBoxComPortDetect.Name = "listBoxComPortDetect";
            this.listBoxComPortDetect.Size = new System.Drawing.Size(309, 109);
            this.listBoxComPortDetect.TabIndex = 2;
            this.listBoxComPortDetect.SelectedIndexChanged += new System.EventHandler(this.listBoxComPortDetect_SelectedIndexChanged);
            // 
            // button_connect
            // 
            this.button_connect.Font = new System.Drawing.Font("Arial", 9F);
            this.button_connect.Location = new System.Drawing.Point(121, 292);
            this.button_connect.Name = "button_connect";
            this.button_connect.Size = new System.Drawing.Size(96, 23);
            this.button_connect.TabIndex = 81;
            this.button_connect.Text = "Connect";
            this.button_connect.UseVisualStyleBackColor = true;
            this.button_connect.Click += new System.EventHandler(this.button_connect_Click);
            // 
            // label_info
            // 
            this.label_info.Font = new System.Drawing.Font("Arial", 9F);
            this.label_info.ForeColor = System.Drawing.Color.White;
            this.label_info.Location = new System.Drawing.Point(17, 217);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(309, 62);
            this.label_info.TabIndex = 82;
            // 
            // label_message
            // 
            this.label_message.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_message.ForeColor = System.Drawing.Color.White;
            this.label_message.Location = new System.Drawing.Point(16, 19);
            this.label_message.Name = "label_message";
            this.label_message.Size = new System.Drawing.Size(309, 22);
            this.label_message.TabIndex = 83;
            this.label_message.Text = "Select the COM port for the device.";
            // 
            // FormPortScaning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(348, 339);
            this.Controls.Add(this.label_message);
            this.Controls.Add(this.label_info);
            this.Controls.Add(this.button_connect);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPortScaning";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Port Scanner";
            this.Shown += new System.EventHandler(this.FormPortScaning_Shown);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
