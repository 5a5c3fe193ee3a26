using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace GarviVik
{
    public partial class frmProgrammer : Form
    {
        private SerialPort _serial;
        private bool _escIsOpen = false;
        public String fwVersion = "";
       
        private SerialPort[] _listenSerial;

        private bool isPopulating = false;

        public frmProgrammer()
        {
            InitializeComponent();

            // Set default values in comboboxes
            cboAutoRotationTime.SelectedIndex = 0;
            cboCurrentProtection.SelectedIndex = 0;
            cboBrakeType.SelectedIndex = 0;
            cboMode.SelectedIndex = 0;
            cboMotorTiming.SelectedIndex = 0;
            cboMotorAccelerationDelay.SelectedIndex = 1;
            prepSerialPort();
                        
            prepPortList();

            try
            {
                TextWriterTraceListener[] listeners = new TextWriterTraceListener[2];
                listeners[0] = new TextWriterTraceListener(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ScorpionProgrammer-debug.txt");
                listeners[1] = new TextWriterTraceListener(Console.Out);
                Debug.Listeners.AddRange(listeners);
                Debug.AutoFlush = true;
#if DEBUG
                Debug.WriteLine("-- STARTUP: 2011-11-21.1 version");
                GetPortDescription("");
#endif
            }
            catch
            {
            }
        }

        private void prepSerialPort()
        {
            try
            {
                _serial = new SerialPort();
                _serial.BaudRate = 9600;
                _serial.DataBits = 8;
                _serial.StopBits = StopBits.One;
                _serial.Parity = Parity.None;
                _serial.NewLine = "\r";
                _serial.ReadTimeout = 3000;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Exception (prepSerialPort): " + ex.Message);
            }
        }

        private Boolean prepListenPort(SerialPort _serial, String port)
        {
            try
            {
                _serial = new SerialPort();
                _serial.BaudRate = 9600;
                _serial.DataBits = 8;
                _serial.PortName = port;
                _serial.StopBits = StopBits.One;
                _serial.Parity = Parity.None;
                _serial.DataReceived += new SerialDataReceivedEventHandler(_serial_DataReceived);
                _serial.NewLine = "\r";
                _serial.ReadTimeout = 3000;
                _serial.Open();
#if DEBUG
                Debug.WriteLine("Port is open: " + port);
#endif
                if (Type.GetType("Mono.Runtime") != null)
                {
                    // Mono never raises DataReceived: poll the port and call the handler
                    SerialPort polled = _serial;
                    Thread poller = new Thread(delegate()
                    {
                        try
                        {
                            while (polled.IsOpen)
                            {
                                if (!_escIsOpen && polled.BytesToRead > 0)
                                    _serial_DataReceived(polled, null);
                                else
                                    Thread.Sleep(50);
                            }
                        }
                        catch
                        {
                        }
                    });
                    poller.IsBackground = true;
                    poller.Start();
                }
            }
            catch
            {
#if DEBUG
                Debug.WriteLine("Failed to open port:");
#endif
                _serial.Dispose();
                _serial = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prepares the list of serial ports
        /// </summary>
        private void prepPortList()
        {
            toolStripDropDownButton1.DropDownItems.Clear();
            for (int x = 0; x < SerialPort.GetPortNames().Length; x++)
            {
                toolStripDropDownButton1.DropDownItems.Add(SerialPort.GetPortNames()[x]);
            }
            toolStripDropDownButton1.DropDownItems.Add("Autodetect");
            
        }

        // Clean up listen ports
        private void CleanUpListenPorts()
        {
            try
            {
                if (_listenSerial != null)
                {
                    for (int i = 0; i < _listenSerial.Length; i++)
                    {
                        if (_listenSerial[i] != null)
                        {
                            if(_listenSerial[i].IsOpen)
                                    _listenSerial[i].Close();
                                _listenSerial[i].Dispose();
                                _listenSerial[i] = null;
                        }
                    }
                }
                _listenSerial = null;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Exception in cleanup: " + ex.Message);
            }
        }

        /// <summary>
        /// Uses WMI query to get port description
        /// </summary>
        /// <param name="comPort">COM Port</param>
        /// <returns>String description</returns>
        public string GetPortDescription(string comPort)
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * from WIN32_SerialPort");

            foreach (ManagementObject port in searcher.Get())
            {
#if DEBUG
                Debug.WriteLine("Computer ports found: " + port.GetPropertyValue("Name").ToString());
#endif
                if (port.GetPropertyValue("DeviceID").ToString() == comPort)
                {
                    searcher.Dispose();
                    return port.GetPropertyValue("Name").ToString();
                }
            }
            searcher.Dispose();
            return "";
        }

        /// <summary>
        ///  Writes data to the port using a custom command
        /// </summary>
        /// <param name="Command">Command to send</param>
        /// <returns>Returns true or false, true if success</returns>
        private Boolean writeESCData(String Command)
        {
            if (!_escIsOpen)
                return false;

            try
            {

                _serial.NewLine = "\r";
                _serial.ReadTimeout = 2000;
                _serial.WriteLine(Command + "\r");
#if DEBUG
                Debug.WriteLine("Writing: " + Command);
#endif
                String response = _serial.ReadLine();
#if DEBUG
                Debug.WriteLine("Received response: " + response);
#endif
                if (response.IndexOf(Command) >= 0)
                {
                    Thread.Sleep(200);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes data to the port using a custom command and reads response
        /// </summary>
        /// <param name="Command">Command to send</param>
        /// <returns>Returns string with value or Error, starts with "ERROR:" if failure</returns>
        private String getESCData(String Command)
        {
            if(!_escIsOpen)
                return "ERROR:1";

            try
            {

                _serial.NewLine = "\r";
                _serial.ReadTimeout = 2000;
                _serial.WriteLine(Command + "\r");
#if DEBUG
                Debug.WriteLine(Command);
#endif
                String response = _serial.ReadLine();
                if (response.IndexOf("$") >= 0)
                {
#if DEBUG
                    Debug.WriteLine("getESCData:" + response.Replace("\r", "").Replace("\n", ""));
#endif
                    return response.Replace("\r", "").Replace("\n", "");
                }
                else
                {
                    return "ERROR:3";
                }
            }
            catch (Exception ex)
            {
#if DEBUG
                Debug.WriteLine("Exception (getESCData): " + ex.Message);
#endif

                return "ERROR:2";
            }
        }

        // Reads a setting with getESCData; a failure ends the read in readESCdata's catch
        private String readESCSetting(String Command)
        {
            String result = getESCData(Command);
            if (result.StartsWith("ERROR:"))
                throw new Exception("Failure reading " + Command + ": " + result);
            return result;
        }

        private void processResponse(String response)
        {
        }

        // Event handler. Is run when a listen port receives data, connects to the ESC when it announces ESC1
        void _serial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
#if DEBUG
                Debug.WriteLine("Listen port got data...");
#endif
                // We are going to read data
                if (!_escIsOpen)
                {
                    String ReceivedData = ((SerialPort)sender).ReadLine();
#if DEBUG
                    Debug.WriteLine("Listen port got data: " + ReceivedData);
#endif
                    if (ReceivedData.IndexOf("ESC1") >= 0)
                    {
                        // Disable listen port
#if DEBUG
                        Debug.WriteLine("Got ESC1, Cleaning ports");
#endif
                        CleanUpListenPorts();
                        // Set _serial to correct port
                        _serial = (SerialPort)sender;
#if DEBUG
                        Debug.WriteLine("Sending: SET1");
#endif
                        // quickly set it to mode 1, turns off automatic response
                        _serial.WriteLine("$SET1\r");
                        String response = _serial.ReadLine();
                        if (response.IndexOf("ACK") >= 0)
                        {
                        
                            _escIsOpen = true;
#if DEBUG
                            Debug.WriteLine("Removing event handler");
#endif
                            ((SerialPort)sender).DataReceived -= new SerialDataReceivedEventHandler(_serial_DataReceived);
                            this.BeginInvoke((MethodInvoker)delegate { toolStripStatusLabel1.Text = "ESC is connected, retrieving data"; });
                            UpdateInterface();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
#if DEBUG
                Debug.WriteLine("Exception (serial_DataReceived): " + ex.Message);
#endif
            }
        }

        public delegate void UpdateInterfaceCallback();

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Firmware update
            if (ModifierKeys == Keys.Control)
            {
                if (!_escIsOpen)
                {
                    frmFirmwareUpdate frmUpdate = new frmFirmwareUpdate();
                    frmUpdate.ShowDialog(this);
                    frmUpdate.Dispose();
                }
                else
                {
                    MessageBox.Show("ESC is already connected and in read mode, you need to reset the ESC to start firmware download");
                }
                
                return;
            }

            MessageBox.Show("Scorpion ESC Programmer v1.1 - by Jane Doe (jane.doe@example.com)");
        }

        private void cboBecVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // write data to the ESC
            try
            {
                // Mode first
                if (!writeESCData("$MOD" + (cboMode.SelectedIndex + 1).ToString("0")))
                {
                    MessageBox.Show("Failure to write information to ESC, please retry", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Low Voltage limit
                if (!writeESCData("$LVC" + numLVCLimit.Value.ToString("0")))
                {
                    MessageBox.Show("Failure to write information to ESC, please retry", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Low Voltage Behaviour
                if (!writeESCData("$LVA" + (cboLVCCutType.SelectedIndex + 1).ToString("0")))
                {
                    MessageBox.Show("Failure to write information to ESC, please retry", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Overcurrent Behaviour
                if (!writeESCData("$OVC" + (cboCurrentProtection.SelectedIndex + 1).ToString("0")))
                {
                    MessageBox.Show("Failure to write information to ESC, please retry", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Brake Type
                if (!writeESCData("$BRK" + (cboBrakeType.SelectedIndex + 1).ToString("0")))
                {
                    MessageBox.Show("Failure to write information to ESC, please retry", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // ThrottleAntifast
                if (!writeESCData("$THR" + (cboMotorAccelerationDelay.SelectedIndex + 1).ToString("0")))
                {
                    MessageBox.Show("Failure to write information to ESC, please retry", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Motor Timing
                if (!writeESCData("$ANG" + (cboMotorTiming.SelectedIndex + 1).ToString("0")))
                {
                    MessageBox.Show("Failure to write information to ESC, please retry", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Auto-Rotation Time
                if (!writeESCData("$ATR" + (cboAutoRotationTime.SelectedIndex + 1).ToString("0")))
                {
                    MessageBox.Show("Failure to write information to ESC, please retry", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // BEC voltage
                if (!writeESCData("$BEC" + (cboBecVoltage.SelectedIndex + 1).ToString("0")))
                {
                    MessageBox.Show("Failure to write information to ESC, please retry", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Governor P gain
                if (!writeESCData("$GOV" + (numPGain.Value).ToString("0")))
                {
                    MessageBox.Show("Failure to write information to ESC, please retry", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Governor I gain
                if (!writeESCData("$HOV" + (numIGain.Value).ToString("0")))
                {
                    MessageBox.Show("Failure to write information to ESC, please retry", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                toolStripStatusLabel1.Text = "ESC has been updated";
                Debug.WriteLine("Success writing all data");
                MessageBox.Show("ESC has been updated", "Updated", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch(Exception ex)
            {
                Debug.WriteLine("Exception: " + ex.Message);
                return;
            }
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            
        }

        // UI updater
        private void UpdateInterface()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new UpdateInterfaceCallback(UpdateInterface));
                }
                else
                {
                    toolStripDropDownButton1.Text = _serial.PortName;
                    Thread.Sleep(1000);
                    readESCdata();
                }
            }
            catch (Exception ex)
            {
#if DEBUG
                Debug.WriteLine("Exception (UpdateInterface): " + ex.Message);
#endif
            }
            
        }

        // ESCData reader
        private void readESCdata()
        {
            isPopulating = true;

            try
            {
                // see if the ESC has something to show
                String result = readESCSetting("$VER0");
                fwVersion = result; // we need to store it for later
                toolStripStatusLabel2.Text = "FW: " + result;

                result = readESCSetting("$MOD0");
                switch (result)
                {
                    case "$MOD1":
                        cboMode.SelectedIndex = 0;
                        break;
                    case "$MOD2":
                        cboMode.SelectedIndex = 1;
                        break;
                    case "$MOD3":
                        cboMode.SelectedIndex = 2;
                        break;
                    case "$MOD6":
                        cboMode.SelectedIndex = 5;
                        break;
                    case "$MOD7":
                        cboMode.SelectedIndex = 6;
                        break;
                }

                // retrieve LVA
                result = readESCSetting("$LVA0");
                switch (result)
                {
                    case "$LVA1":
                        cboLVCCutType.SelectedIndex = 0;
                        break;
                    case "$LVA2":
                        cboLVCCutType.SelectedIndex = 1;
                        break;
                    case "$LVA3":
                        cboLVCCutType.SelectedIndex = 2;
                        break;
                }

                // retrieve OVC
                result = readESCSetting("$OVC0");
                switch (result)
                {
                    case "$OVC1":
                        cboCurrentProtection.SelectedIndex = 0;
                        break;
                    case "$OVC2":
                        cboCurrentProtection.SelectedIndex = 1;
                        break;
                }

                // retrieve BRK
                result = readESCSetting("$BRK0");
                switch (result)
                {
                    case "$BRK1":
                        cboBrakeType.SelectedIndex = 0;
                        break;
                    case "$BRK2":
                        cboBrakeType.SelectedIndex = 1;
                        break;
                    case "$BRK3":
                        cboBrakeType.SelectedIndex = 2;
                        break;
                    case "$BRK4":
                        cboBrakeType.SelectedIndex = 3;
                        break;
                    case "$BRK5":
                        cboBrakeType.SelectedIndex = 4;
                        break;
                }

                // retrieve THR
                result = readESCSetting("$THR0");
                switch (result)
                {
                    case "$THR1":
                        cboMotorAccelerationDelay.SelectedIndex = 0;
                        break;
                    case "$THR2":
                        cboMotorAccelerationDelay.SelectedIndex = 1;
                        break;
                    case "$THR3":
                        cboMotorAccelerationDelay.SelectedIndex = 2;
                        break;
                    case "$THR4":
                        cboMotorAccelerationDelay.SelectedIndex = 3;
                        break;
                    case "$THR5":
                        cboMotorAccelerationDelay.SelectedIndex = 4;
                        break;
                }

                // retrieve ANG
                result = readESCSetting("$ANG0");
                switch (result)
                {
                    case "$ANG1":
                        cboMotorTiming.SelectedIndex = 0;
                        break;
                    case "$ANG2":
                        cboMotorTiming.SelectedIndex = 1;
                        break;
                    case "$ANG3":
                        cboMotorTiming.SelectedIndex = 2;
                        break;
                    case "$ANG4":
                        cboMotorTiming.SelectedIndex = 3;
                        break;
                    case "$ANG5":
                        cboMotorTiming.SelectedIndex = 4;
                        break;
                    case "$ANG6":
                        cboMotorTiming.SelectedIndex = 5;
                        break;
                }

                // retrieve ATR
                result = readESCSetting("$ATR0");
                switch (result)
                {
                    case "$ATR1":
                        cboAutoRotationTime.SelectedIndex = 0;
                        break;
                    case "$ATR2":
                        cboAutoRotationTime.SelectedIndex = 1;
                        break;
                    case "$ATR3":
                        cboAutoRotationTime.SelectedIndex = 2;
                        break;
                }

                // retrieve BEC
                result = readESCSetting("$BEC0");
                switch (result)
                {
                    case "$BEC1":
                        cboBecVoltage.SelectedIndex = 0;
                        break;
                    case "$BEC2":
                        cboBecVoltage.SelectedIndex = 1;
                        break;
                    case "$BEC3":
                        cboBecVoltage.SelectedIndex = 2;
                        break;
                }

                // Retrieve GOV
                result = readESCSetting("$GOV0");
                switch (result)
                {
                    case "$GOV1":
                        numPGain.Value = 1;
                        break;
                    case "$GOV2":
                        numPGain.Value = 2;
                        break;
                    case "$GOV3":
                        numPGain.Value = 3;
                        break;
                    case "$GOV4":
                        numPGain.Value = 4;
                        break;
                    case "$GOV5":
                        numPGain.Value = 5;
                        break;
                    case "$GOV6":
                        numPGain.Value = 6;
                        break;
                    case "$GOV7":
                        numPGain.Value = 7;
                        break;
                    case "$GOV8":
                        numPGain.Value = 8;
                        break;
                    case "$GOV9":
                        numPGain.Value = 9;
                        break;
                    case "$GOV10":
                        numPGain.Value = 10;
                        break;
                    case "$GOV11":
                        numPGain.Value = 11;
                        break;
                }

                // Retrieve HOV
                result = readESCSetting("$HOV0");
                switch (result)
                {
                    case "$HOV1":
                        numIGain.Value = 1;
                        break;
                    case "$HOV2":
                        numIGain.Value = 2;
                        break;
                    case "$HOV3":
                        numIGain.Value = 3;
                        break;
                    case "$HOV4":
                        numIGain.Value = 4;
                        break;
                    case "$HOV5":
                        numIGain.Value = 5;
                        break;
                    case "$HOV6":
                        numIGain.Value = 6;
                        break;
                    case "$HOV7":
                        numIGain.Value = 7;
                        break;
                    case "$HOV8":
                        numIGain.Value = 8;
                        break;
                }

                // Retrieve LVC 

                result = readESCSetting("$LVC0");
                if (result != "$LVC0")
                {
                    try
                    {
                        int num = Int32.Parse(result.Replace("$LVC", ""));
                        numLVCLimit.Value = num;
                    }
                    catch
                    {
                        numLVCLimit.Value = 12;
                    }
                }

                Debug.WriteLine("Success reading all data");
                groupBox1.Enabled = true;
                btnWrite.Enabled = true;
                grpGov.Enabled = true;
                toolStripStatusLabel1.Text = "All data is read from ESC";

                // Update interface to show information important for mode selected
                cboMode_SelectedIndexChanged_1(cboMode, null);

                if (cboMode.SelectedIndex == 5 || cboMode.SelectedIndex == 6 || cboMode.SelectedIndex == 1)
                {
                    if (cboMotorTiming.SelectedIndex != 1)
                    {
                        MessageBox.Show("Its recommended to use 5 degree fixed timing when using helicopter mode because it gives much better performance in return", "Timing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
            catch (Exception ex)
            {
#if DEBUG
                Debug.WriteLine("Exception (readESCData): " + ex.Message);
#endif
                toolStripStatusLabel1.Text = "Failure to read information from ESC";
            }
            isPopulating = false;
        }

        private void toolStripDropDownButton1_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                for (int i = 0; i < toolStripDropDownButton1.DropDownItems.Count; i++)
                {
                    if (toolStripDropDownButton1.DropDownItems[i].Selected)
                    {
                        toolStripDropDownButton1.Text = toolStripDropDownButton1.DropDownItems[i].Text;
                        if (toolStripDropDownButton1.DropDownItems[i].Text == "Autodetect")
                        {
                            // Autodetect selected, open all ports and listen for ESC1
                            _listenSerial = new SerialPort[SerialPort.GetPortNames().Length];
                            for (int x = 0; x < SerialPort.GetPortNames().Length; x++)
                            {
                                prepListenPort(_listenSerial[x], SerialPort.GetPortNames()[x]);
                            }
                        }
                        else
                        {
                            // Only search one port
                            if (!_serial.IsOpen || _serial.PortName != toolStripDropDownButton1.DropDownItems[i].Text)
                            {
#if DEBUG
                                Debug.WriteLine("Time to switch port");
#endif
                                // Time to switch port
                                try
                                {
                                    prepListenPort(_serial, toolStripDropDownButton1.DropDownItems[i].Text);
                                }
                                catch (Exception ex)
                                {
#if DEBUG
                                    Debug.WriteLine("Exception (toolStrip): " + ex.Message);
#endif
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
#if DEBUG
                Debug.WriteLine("Exception (toolStrip2): " + ex.Message);
#endif
            }
        }

        private void frmProgrammer_Load(object sender, EventArgs e)
        {
            // On load, disable most gui elements
            groupBox1.Enabled = false;
            btnWrite.Enabled = false;
            grpGov.Enabled = false;
        }

        private void firmwareUpdaterToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void firmwareUpdaterToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // If the ESC is connected, hand its port to the firmware updater,
            // otherwise start the updater for emergency recovery
            if (_escIsOpen)
            {
                grpGov.Enabled = false;
                groupBox1.Enabled = false;
                
                frmFirmwareUpdate frmUpdate = new frmFirmwareUpdate();
                frmUpdate.FirmwareVersion = fwVersion;
                frmUpdate.serialPort = _serial;
                frmUpdate.ShowDialog(this);
                frmUpdate.Dispose();
                _escIsOpen = false;

#if DEBUG
                Debug.WriteLine("Adding event handler");
#endif
                this._serial.DataReceived += new SerialDataReceivedEventHandler(_serial_DataReceived);
                _serial.NewLine = "\r";
                _serial.ReadTimeout = 3000;

            }
            else
            {
                if (MessageBox.Show("Starting Firmware update without first connecting the ESC is only used for recovery (if previous update failed), Are you sure?",
                                    "Recovery",
                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    frmFirmwareUpdate frmUpdate = new frmFirmwareUpdate();
                    frmUpdate.ShowDialog(this);
                    frmUpdate.Dispose();

                    MessageBox.Show("Now you need to select port or autodetect and then reboot ESC to read settings.");
                }
            }
        }

        private void cboMode_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                grpGov.Visible = true;
                cboBrakeType.Visible = true;
                lbBrakeType.Visible = cboBrakeType.Visible;
                cboAutoRotationTime.Visible = true;
                lbAutoRotationBailoutTime.Visible = cboAutoRotationTime.Visible;
                lbMAT.Visible = true;
                cboMotorAccelerationDelay.Visible = lbMAT.Visible;
                
                switch (cboMode.SelectedIndex)
                {
                    case 0: // Airplane
                        grpGov.Visible = false;
                        cboBrakeType.Visible = true;
                        lbBrakeType.Visible = cboBrakeType.Visible;
                        cboAutoRotationTime.Visible = false;
                        lbAutoRotationBailoutTime.Visible = cboAutoRotationTime.Visible;
                        lbMAT.Visible = true;
                        cboMotorAccelerationDelay.Visible = lbMAT.Visible;
                        break;
                    case 1: // Ext governor
                        grpGov.Visible = false;
                        cboBrakeType.Visible = false;
                        lbBrakeType.Visible = cboBrakeType.Visible;
                        cboAutoRotationTime.Visible = false;
                        lbAutoRotationBailoutTime.Visible = cboAutoRotationTime.Visible;
                        lbMAT.Visible = true;
                        cboMotorAccelerationDelay.Visible = lbMAT.Visible;
                        break;
                    case 5: // Heli, no governor
                        grpGov.Visible = false;
                        cboBrakeType.Visible = false;
                        lbBrakeType.Visible = cboBrakeType.Visible;
                        lbAutoRotationBailoutTime.Visible = cboAutoRotationTime.Visible;
                        lbMAT.Visible = false;
                        cboMotorAccelerationDelay.Visible = lbMAT.Visible;
                        break;
                    case 6: // Heli, governor
                        grpGov.Visible = true;
                        cboBrakeType.Visible = false;
                        lbBrakeType.Visible = cboBrakeType.Visible;
                        lbAutoRotationBailoutTime.Visible = cboAutoRotationTime.Visible;
                        lbMAT.Visible = false;
                        cboMotorAccelerationDelay.Visible = lbMAT.Visible;
                        break;

                }
            }
            catch (Exception)
            {
            }

            

            if (!isPopulating)
            {
                if (cboMode.SelectedIndex == 5 || cboMode.SelectedIndex == 6 || cboMode.SelectedIndex == 1)
                {
                    if (cboMotorTiming.SelectedIndex != 1)
                    {
                        cboMotorTiming.SelectedIndex = 1;
                    }
                    if (cboMode.SelectedIndex == 1)
                    {
                        cboMotorAccelerationDelay.SelectedIndex = 0;
                    }
                }
            }
            
        }

    }
}
