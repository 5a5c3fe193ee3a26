using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EscProgrammer.Tests
{
    public class ProgrammerTests
    {
        const string Seeded = "VER=2.3\nMOD=7\nLVC=20\nLVA=2\nOVC=2\nBRK=3\nTHR=4\nANG=6\nATR=2\nBEC=3\nGOV=9\nHOV=5\n";

        [Fact]
        public void StartListsThePortsAndKeepsTheSettingsDisabled()
        {
            EscSession.Run(() =>
            {
                using (EscSession esc = new EscSession())
                {
                    string[] entries = esc.Get<ToolStripDropDownButton>("toolStripDropDownButton1").DropDownItems
                        .Cast<ToolStripItem>().Select(item => item.Text).ToArray();
                    Assert.Equal(SerialPort.GetPortNames().Concat(new[] { "Autodetect" }), entries);
                    Assert.False(esc.Get<GroupBox>("groupBox1").Enabled);
                    Assert.False(esc.Get<GroupBox>("grpGov").Enabled);
                    Assert.False(esc.Get<Button>("btnWrite").Enabled);
                    Assert.Equal("Status: No ESC Connected", esc.Status);
                }
            });
        }

        [Fact]
        public void ConnectOnAChosenPortReadsTheSettings()
        {
            EscSession.Run(() =>
            {
                using (EscSession esc = new EscSession(Seeded))
                {
                    esc.Connect();
                    Assert.Equal("FW: $VER2.3", esc.Get<ToolStripStatusLabel>("toolStripStatusLabel2").Text);
                    Assert.Equal(6, esc.Get<ComboBox>("cboMode").SelectedIndex);
                    Assert.Equal(20m, esc.Get<NumericUpDown>("numLVCLimit").Value);
                    Assert.Equal(1, esc.Get<ComboBox>("cboLVCCutType").SelectedIndex);
                    Assert.Equal(1, esc.Get<ComboBox>("cboCurrentProtection").SelectedIndex);
                    Assert.Equal(2, esc.Get<ComboBox>("cboBrakeType").SelectedIndex);
                    Assert.Equal(3, esc.Get<ComboBox>("cboMotorAccelerationDelay").SelectedIndex);
                    Assert.Equal(5, esc.Get<ComboBox>("cboMotorTiming").SelectedIndex);
                    Assert.Equal(1, esc.Get<ComboBox>("cboAutoRotationTime").SelectedIndex);
                    Assert.Equal(2, esc.Get<ComboBox>("cboBecVoltage").SelectedIndex);
                    Assert.Equal(9m, esc.Get<NumericUpDown>("numPGain").Value);
                    Assert.Equal(5m, esc.Get<NumericUpDown>("numIGain").Value);
                    Assert.True(esc.Get<GroupBox>("groupBox1").Enabled && esc.Get<Button>("btnWrite").Enabled);
                    // heli governor read with 30 degree timing: the advice, and the timing is kept
                    Assert.Contains(esc.Messages, m => m.StartsWith("Timing: Its recommended to use 5 degree"));
                }
            });
        }

        [Fact]
        public void AutodetectConnectsToThePortThatAnnouncesEsc1()
        {
            EscSession.Run(() =>
            {
                using (EscSession esc = new EscSession())
                {
                    esc.Connect("Autodetect");
                    Assert.Equal(EscSession.Port, esc.Get<ToolStripDropDownButton>("toolStripDropDownButton1").Text);
                }
            });
        }

        [Fact]
        public void WriteStoresTheFormsValuesInTheEsc()
        {
            EscSession.Run(() =>
            {
                using (EscSession esc = new EscSession())
                {
                    esc.Connect();
                    esc.Get<ComboBox>("cboBrakeType").SelectedIndex = 3;
                    esc.Get<ComboBox>("cboBecVoltage").SelectedIndex = 2;
                    esc.Get<NumericUpDown>("numLVCLimit").Value = 25;
                    esc.Get<NumericUpDown>("numPGain").Value = 7;
                    esc.Get<Button>("btnWrite").PerformClick();

                    Assert.Equal(new[] { "Updated: ESC has been updated" }, esc.Messages);
                    Assert.Equal("4", esc.Setting("BRK"));
                    Assert.Equal("3", esc.Setting("BEC"));
                    Assert.Equal("25", esc.Setting("LVC"));
                    Assert.Equal("7", esc.Setting("GOV"));
                    Assert.Equal("1", esc.Setting("MOD"));
                }
            });
        }

        [Fact]
        public void WriteFailsWhenTheEscStopsAnswering()
        {
            EscSession.Run(() =>
            {
                using (EscSession esc = new EscSession())
                {
                    esc.Connect();
                    esc.SignalStandIn("STOP");
                    esc.Get<Button>("btnWrite").PerformClick();
                    Assert.Equal(new[] { "Failure: Failure to write information to ESC, please retry" }, esc.Messages);
                    Assert.NotEqual("ESC has been updated", esc.Status);
                }
            });
        }

        [Fact]
        public void LowVoltageLimitOutOfRangeFallsBackTo12()
        {
            EscSession.Run(() =>
            {
                using (EscSession esc = new EscSession("VER=1.1\nMOD=1\nLVC=60\nLVA=1\nOVC=1\nBRK=1\nTHR=2\nANG=1\nATR=1\nBEC=1\nGOV=1\nHOV=1\n"))
                {
                    esc.Get<NumericUpDown>("numLVCLimit").Value = 20;
                    esc.Connect();
                    Assert.Equal(12m, esc.Get<NumericUpDown>("numLVCLimit").Value);
                }
            });
        }

        [Fact]
        public void ReadFailsWhenTheEscDoesNotAnswerASetting()
        {
            EscSession.Run(() =>
            {
                // without LVC in its EEPROM the ESC answers $LVC0 with NAK
                using (EscSession esc = new EscSession("VER=1.1\nMOD=1\nLVA=1\nOVC=1\nBRK=1\nTHR=2\nANG=1\nATR=1\nBEC=1\nGOV=1\nHOV=1\n"))
                {
                    esc.Pick(EscSession.Port);
                    Assert.True(EscSession.Pump(() => esc.Status == "Failure to read information from ESC", 15000), esc.Status);
                    Assert.False(esc.Get<GroupBox>("groupBox1").Enabled || esc.Get<Button>("btnWrite").Enabled);
                }
            });
        }

        [Fact]
        public void ModeRulesShowTheFieldsAndSetTheTiming()
        {
            EscSession.Run(() =>
            {
                using (EscSession esc = new EscSession())
                {
                    ComboBox mode = esc.Get<ComboBox>("cboMode");
                    mode.SelectedIndex = 6;
                    Assert.True(esc.Get<GroupBox>("grpGov").Visible);
                    Assert.False(esc.Get<ComboBox>("cboBrakeType").Visible);
                    Assert.False(esc.Get<ComboBox>("cboMotorAccelerationDelay").Visible);
                    Assert.Equal(1, esc.Get<ComboBox>("cboMotorTiming").SelectedIndex);

                    mode.SelectedIndex = 1;
                    Assert.False(esc.Get<GroupBox>("grpGov").Visible);
                    Assert.True(esc.Get<ComboBox>("cboMotorAccelerationDelay").Visible);
                    Assert.Equal(0, esc.Get<ComboBox>("cboMotorAccelerationDelay").SelectedIndex);

                    mode.SelectedIndex = 0;
                    Assert.True(esc.Get<ComboBox>("cboBrakeType").Visible);
                    Assert.False(esc.Get<ComboBox>("cboAutoRotationTime").Visible);
                }
            });
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            EscSession.Run(() =>
            {
                using (EscSession esc = new EscSession())
                {
                    esc.Get<ToolStripMenuItem>("aboutToolStripMenuItem1").PerformClick();
                    Assert.Single(esc.Messages);
                    Assert.Contains("ESC Programmer v1.1", esc.Messages[0]);
                }
            });
        }
    }
}
