/*
 * Drives Form1 through its named controls with xUnit, and for the setup and signal tests talks to
 * an instrument reachable through Module1's shared VISA session. Each test gets a fresh, shown
 * form. Get finds top-level controls by name and casts them. AcceptTermsAndSetUp checks
 * radioButton1 before clicking setup, which the first test shows the setup button needs before it
 * becomes visible.
 */
using System.Windows.Forms;
using ImplantRadiation;
using Xunit;

public class Form1Tests
{
    private readonly Form1 form = new Form1();

    public Form1Tests()
    {
        // Module1's fields are static and outlive each form, so the GPIB path is restored here;
        // otherwise a LAN case would leave 1 for the next test.
        Module1.LANPortRadiobutton = 0;
        this.form.Show();
    }

    private T Get<T>(string name) where T : Control
    {
        // ControlCollection's string indexer searches only this collection by key, so a control
        // nested in a container comes back null.
        return (T)this.form.Controls[name];
    }

    private void Click(string name)
    {
        this.Get<Button>(name).PerformClick();
    }

    private void AcceptTermsAndSetUp()
    {
        this.Get<RadioButton>("radioButton1").Checked = true;
        this.Click("button_Setup");
    }

    [Fact]
    public void StartShowsWindowWithSetUpBehindTheTerms()
    {
        Assert.Equal("Implant Radiation", this.form.Text);
        // Setup stays hidden and the prompt keeps its initial text until radioButton1 is checked.
        this.Click("button_Setup");
        Assert.False(this.Get<Button>("button_Setup").Visible);
        Assert.Equal("Select 'SetUp' Button", this.Get<Label>("label_Status2").Text);
        this.Get<RadioButton>("radioButton1").Checked = true;
        Assert.True(this.Get<Button>("button_Setup").Visible);
    }

    [Fact]
    public void HelpShowsContact()
    {
        this.Click("buttonHelp");
        Assert.True(this.Get<Label>("labelContact").Visible);
    }

    [Fact]
    public void UseLanPortTogglesOnAndOff()
    {
        RadioButton lan = this.Get<RadioButton>("radioButtonUseLANPort");
        // Each click flips both the LAN choice and the static flag, between 1 and 0.
        lan.PerformClick();
        Assert.True(lan.Checked);
        Assert.Equal(1, Module1.LANPortRadiobutton);
        lan.PerformClick();
        Assert.False(lan.Checked);
        Assert.Equal(0, Module1.LANPortRadiobutton);
    }

    [Theory]
    [InlineData(false, "GPIB0::29::INSTR")]
    [InlineData(true, "TCPIP0::SMU::inst0::INSTR")]
    public void SetUpOpensGeneratorAndShowsIdentity(bool lan, string resource)
    {
        if (lan)
        {
            this.Get<RadioButton>("radioButtonUseLANPort").PerformClick();
        }
        this.AcceptTermsAndSetUp();
        Assert.Contains(resource, this.Get<TextBox>("textBox_GPIB").Text);
        Assert.Equal("SMx Ready", this.Get<Label>("label_Status").Text);
        Assert.Equal("Select Test", this.Get<Label>("label_Status2").Text);
        Assert.True(this.Get<Button>("button_TC27_4_TS").Visible);
    }

    [Fact]
    public void SetUpRefusesMissingGeneratorAndEmptyAddress()
    {
        // The padded address trims to "5" and no device answers there, so the refusal names
        // GPIB0::5::INSTR. A blank address then trims to empty and stops before any open.
        this.Get<TextBox>("textBoxGPIBAddress").Text = " 5 ";
        this.AcceptTermsAndSetUp();
        Assert.Equal("No SMx at GPIB0::5::INSTR", this.Get<Label>("label_Status").Text);
        Assert.False(this.Get<Button>("button_TC27_2_TS1").Visible);
        this.Get<TextBox>("textBoxGPIBAddress").Text = " ";
        this.Click("button_Setup");
        Assert.Equal("Ensure SMx GPIB Addr Entered", this.Get<Label>("label_Status").Text);
        Assert.False(this.Get<Button>("button_TC27_2_TS1").Visible);
    }

    [Theory]
    [InlineData("button_TC27_2_TS1", "150 kHz", "OFF")]
    [InlineData("button_TC27_2_TS2", "150 kHz", "ON")]
    [InlineData("button_TC27_3_TS", "10 MHz", "ON")]
    [InlineData("button_TC27_4_TS", "450 MHz", "ON")]
    public void TestButtonSendsItsSignal(string button, string frequency, string pulse)
    {
        this.AcceptTermsAndSetUp();
        this.Click(button);
        Assert.Equal(this.Get<Button>(button).Text, this.Get<Label>("label_Status").Text);
        Assert.Equal("Signal On", this.Get<Label>("label_Status2").Text);
        // Settings are read back through the session the form opened, so the instrument itself
        // must report the frequency, pulse state and output.
        Module1.Send("FREQ?");
        Assert.Equal(frequency, Module1.Read());
        Module1.Send("PULM:STAT?");
        Assert.Equal(pulse, Module1.Read());
        Module1.Send("OUTP?");
        Assert.Equal("ON", Module1.Read());
    }
}
