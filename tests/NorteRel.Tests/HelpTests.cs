using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NorteRel.Guid;
using Xunit;
using static NorteRel.Tests.Dialogs;

namespace NorteRel.Tests
{
    public class HelpTests
    {
        [Fact]
        public void Each_menu_opens_its_help_with_its_text_and_exit_closes_it() =>
            Isolated.Run<HelpTests>(nameof(HelpJob), Isolated.NewFolder("install"));

        public static void HelpJob()
        {
            Machine.Install();
            Machine.Activate();
            Machine.AddUser('t');
            new Dialogs();
            var main = new Main();
            var script = new Script();
            // Each menu button paired with the help form it opens; AboutUs is reached from two
            // buttons.
            var menus = new (string button, Type help)[]
            {
                ("picAbout", typeof(AboutUs)), ("btnSettingAboutUs", typeof(AboutUs)), ("btnSettingHelp", typeof(Guide)),
                ("emkanatHelp", typeof(Emkanat)), ("btnOnlineExamHelp", typeof(Online)), ("btnTeacherHelp", typeof(teacher)),
                ("offlineExamHelp", typeof(Azmoonsaz)), ("button8", typeof(Amoozesh))
            };
            script.Then("the main menu", () => Machine.Idle(main), () => { });
            foreach (var (button, help) in menus)
            {
                // The condition is always true, so the click follows straight after the previous
                // step.
                script.Then("the menu item " + button, () => true, () => Click(Field<Control>(main, button)))
                    .Then("the help of " + button, () => Application.OpenForms.Cast<Form>().Any(f => f.GetType() == help && f.Visible), () =>
                    {
                        // Last, since a form of the same type may have been opened by an earlier
                        // button.
                        var form = Application.OpenForms.Cast<Form>().Last(f => f.GetType() == help);
                        // More than 50 characters shows that real text was loaded; the button name
                        // is the failure message.
                        Assert.True(Field<LabelX>(form, "labelX1").Text.Trim().Length > 50, button);
                        Click(Field<Button>(form, "button1"));
                        Assert.False(form.Visible);
                    });
            }
            script.Then("the texts of AboutUs and Azmoonsaz", () => true, () =>
            {
                var about = new AboutUs();
                // The about text embeds the running product version.
                Assert.Contains(Application.ProductVersion, Field<LabelX>(about, "labelX1").Text);
                // The offline-exam help tells of that menu's items.
                Assert.Contains("گزارش گیری", Field<LabelX>(new Azmoonsaz(), "labelX1").Text);
            }).Start();
            main.Show();
            script.Wait();
        }
    }
}
