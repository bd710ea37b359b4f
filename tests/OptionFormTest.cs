/*
 * Checks that a new options dialog, built with a main form as its owner, shows ga.csv on the
 * desktop in its location text box.
 */
using System;
using Torritro.GAData.Export;
using Xunit;

namespace Torritro.GAData.Tests
{
    public class OptionFormTest
    {
        [Fact]
        public void ShowsDesktopGaCsvWhileNoLocationIsChosen()
        {
            using (var mainForm = new MainForm())
            using (var optionForm = new OptionForm(mainForm))
            {
                var desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                // The text box is looked up among the form's direct controls by its Name key.
                Assert.Equal(desktop + @"\ga.csv", optionForm.Controls["SavedFileLocationTextBox"].Text);
            }
        }
    }
}
