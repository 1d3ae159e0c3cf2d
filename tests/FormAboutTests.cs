/*
 * Opens the about window from FormStart's bt_about button and checks its version label, and that
 * the start window stays visible throughout.
 */
using System.Windows.Forms;
using Xunit;

namespace Lorvario.Tests
{
    public class FormAboutTests : TestDb
    {
        [Fact]
        public void AboutOpensOverTheStartWindowWithTheVersion()
        {
            FormStart start = new FormStart();
            start.Show();
            Click(start, "bt_about");
            FormAbout about = null;
            // Click does not return the new window, so it is found among the open forms.
            foreach (Form f in Application.OpenForms)
                if (f is FormAbout) about = (FormAbout)f;
            Assert.True(start.Visible);
            Assert.Equal("版本：" + Config.version, Get<Label>(about, "lb_version").Text);
            about.Close();
            Assert.True(start.Visible);
        }
    }
}
