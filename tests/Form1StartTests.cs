using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalmeLia;

// Application.Exit closes every open form of the process, so this runs alone.
[CollectionDefinition("Application.Exit", DisableParallelization = true)]
public class ApplicationExitCollection { }

[Collection("Application.Exit")]
public class Form1StartTests
{
    // The start as Program.Main runs it: the refused licence shows the registration dialog, then
    // the expiry message, and Application.Exit ends the program's message loop.
    [Fact]
    public void RefusedLicenceShowsRegistrationThenExpiryAndEnds()
    {
        var seen = new List<string>();
        Form1 form1 = null;
        var ui = new Thread(() =>
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
                {
                    if (f is Form5 registration)
                    {
                        seen.Add("Form5 " + (registration.machineCodeRichTxt.Text.Length > 0) + " " + registration.licenceCodeTxtBox.Enabled);
                        ((Button)registration.AcceptButton).PerformClick();
                    }
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Controls.OfType<Button>().First().PerformClick();
                    }
                }
            };
            timer.Start();
            Application.Run(form1 = new Form1());
            timer.Dispose();
        });
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        Assert.True(ui.Join(TimeSpan.FromSeconds(60)), "the program did not end");
        Assert.Equal(new[] { "Form5 True False", "ZalmeLia: Your evaluation has expired." }, seen);
        Assert.True(form1.IsDisposed);
    }
}

public class Form1LatLonTests
{
    // Degrees, minutes and seconds with an optional hemisphere letter; S and W are negative.
    [Fact]
    public void ParseLatLonValueReadsDegreesMinutesSeconds()
    {
        Assert.Equal(-51.51, Form1.ParseLatLonValue("\"51 30 36\"\" S\""), 6);
        Assert.Equal(51.51, Form1.ParseLatLonValue("51 30 36 "), 6);
        Assert.Equal(51.51, Form1.ParseLatLonValue("51 30 36"), 6);
        Assert.Equal(-51.504306, Form1.ParseLatLonValue("-51 30 15,5 "), 6);
        Assert.Throws<ArgumentException>(() => Form1.ParseLatLonValue("51.51"));
    }
}
