/*
 * Connects the form to a signal generator over VISA and sends its test signals. The setup handler
 * builds a GPIB or LAN resource string and opens a session held in Module1's static fields. It
 * then resets the instrument, shows its identity and reveals the four test buttons. Each test
 * button passes its carrier frequency and burst choice to SendSignal, which writes SCPI commands
 * through that same session.
 */
using System;
namespace ImplantRadiation
{
    public partial class Form1
    {
        private void button_Setup_Click(object sender, EventArgs e)
        {
            // Hides the tests first, so every early return below leaves them hidden until a
            // session is open.
            this.ShowTestButtons(false);
            string resource = this.textBoxUseLANPort.Text;
            // Any value other than 1 takes the GPIB path; with 1, the LAN text box supplies the
            // whole resource string as typed.
            if (Module1.LANPortRadiobutton != 1)
            {
                string address = this.textBoxGPIBAddress.Text.Trim();
                if (address == "")
                {
                    this.label_Status.Text = "Ensure SMx GPIB Addr Entered";
                    return;
                }
                // An address typed as " 5 " becomes GPIB0::5::INSTR.
                resource = "GPIB0::" + address + "::INSTR";
            }
            // A repeated setup closes the old session before opening a new one, while the resource
            // manager is opened once and reused.
            if (Module1.Session != 0)
            {
                Module1.viClose(Module1.Session);
            }
            if (Module1.ResourceManager == 0)
            {
                Module1.viOpenDefaultRM(out Module1.ResourceManager);
            }
            // Allows 2000 ms to open; a negative VISA status means failure and leaves the test
            // buttons hidden.
            if (Module1.viOpen(Module1.ResourceManager, resource, 0, 2000, out Module1.Session) < 0)
            {
                this.label_Status.Text = "No SMx at " + resource;
                this.label_Status2.Text = "Select 'SetUp' Button";
                return;
            }
            Module1.Send("*RST");
            Module1.Send("*IDN?");
            this.textBox_GPIB.Text = Module1.Read();
            this.ShowTestButtons(true);
            this.label_Status.Text = "SMx Ready";
            this.label_Status2.Text = "Select Test";
        }
        private void ShowTestButtons(bool visible)
        {
            this.button_TC27_2_TS1.Visible = visible;
            this.button_TC27_2_TS2.Visible = visible;
            this.button_TC27_3_TS.Visible = visible;
            this.button_TC27_4_TS.Visible = visible;
        }
        private void button_TC27_2_TS1_Click(object sender, EventArgs e)
        {
            this.SendSignal(sender, "150 kHz", false);
        }
        private void button_TC27_2_TS2_Click(object sender, EventArgs e)
        {
            this.SendSignal(sender, "150 kHz", true);
        }
        private void button_TC27_3_TS_Click(object sender, EventArgs e)
        {
            this.SendSignal(sender, "10 MHz", true);
        }
        private void button_TC27_4_TS_Click(object sender, EventArgs e)
        {
            this.SendSignal(sender, "450 MHz", true);
        }
        private void SendSignal(object sender, string frequency, bool bursts)
        {
            // Bursts are 100 ms of carrier once a second; without them the sine is continuous.
            Module1.Send("FREQ " + frequency);
            Module1.Send("POW 0 dBm");
            if (bursts)
            {
                Module1.Send("PULM:PER 1 s");
                Module1.Send("PULM:WIDT 100 ms");
            }
            // Continuous mode only switches modulation off, so period and width set by an earlier
            // burst stay on the instrument; output is enabled last, after frequency, level and
            // modulation.
            Module1.Send(bursts ? "PULM:STAT ON" : "PULM:STAT OFF");
            Module1.Send("OUTP ON");
            this.label_Status.Text = ((System.Windows.Forms.Button)sender).Text;
            this.label_Status2.Text = "Signal On";
        }
    }
}
