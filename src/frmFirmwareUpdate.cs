using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace GarviVik
{
    public partial class frmFirmwareUpdate : Form
    {
        public String FirmwareVersion = "";
        // Port of a connected ESC, null for recovery where the user picks the port
        public SerialPort serialPort;

        public frmFirmwareUpdate()
        {
            InitializeComponent();
        }

        private void frmFirmwareUpdate_Load(object sender, EventArgs e)
        {
            lbVersion.Text = "Current firmware: " + FirmwareVersion;

            // Recovery, no port handed over: let the user pick it
            lbPort.Visible = serialPort == null;
            cboPort.Visible = serialPort == null;
            cboPort.Items.AddRange(SerialPort.GetPortNames());
            if (cboPort.Items.Count > 0)
                cboPort.SelectedIndex = 0;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                txtFile.Text = openFileDialog1.FileName;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            btnStart.Enabled = false;
            if (downloadFirmware(txtFile.Text))
            {
                lbStatus.Text = "Firmware has been updated";
                MessageBox.Show("Firmware has been updated, the ESC restarts", "Updated", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                lbStatus.Text = "Firmware update failed";
                MessageBox.Show("Failure to update firmware, please retry", "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnStart.Enabled = true;
        }

        /// <summary>
        /// Sends $FWU1 and then the Intel HEX file line by line
        /// </summary>
        /// <param name="file">Firmware file</param>
        /// <returns>Returns true if the ESC acknowledged every line</returns>
        private Boolean downloadFirmware(String file)
        {
            SerialPort port = serialPort;
            try
            {
                String[] records = File.ReadAllLines(file);
                progressBar1.Maximum = records.Length;
                progressBar1.Value = 0;

                if (port == null)
                {
                    // Recovery: open the picked port and wait for the ESC to announce itself
                    port = new SerialPort(cboPort.Text, 9600, Parity.None, 8, StopBits.One);
                    port.NewLine = "\r";
                    port.ReadTimeout = 30000;
                    port.Open();
                    lbStatus.Text = "Waiting for ESC, connect power to ESC";
                    lbStatus.Refresh();
                    while (port.ReadLine().IndexOf("ESC1") < 0)
                    {
                    }
                    port.ReadTimeout = 3000;
                }

                lbStatus.Text = "Downloading firmware";
                lbStatus.Refresh();
                if (!writeRecord(port, "$FWU1"))
                    return false;

                foreach (String record in records)
                {
                    if (record.Trim().Length > 0 && !writeRecord(port, record.Trim()))
                        return false;
                    progressBar1.Value++;
                    progressBar1.Refresh();
                }
                return true;
            }
            catch (Exception ex)
            {
#if DEBUG
                Debug.WriteLine("Exception (downloadFirmware): " + ex.Message);
#endif
                return false;
            }
            finally
            {
                // A port opened for recovery is closed again
                if (serialPort == null && port != null)
                    port.Dispose();
            }
        }

        // Writes one line and returns true if the ESC answers ACK
        private Boolean writeRecord(SerialPort port, String record)
        {
            port.WriteLine(record + "\r");
            String response = port.ReadLine();
#if DEBUG
            Debug.WriteLine("Firmware: " + record + " response: " + response);
#endif
            return response.IndexOf("ACK") >= 0;
        }
    }
}
