/*
 * Drives the language configuration control the way its host does: it starts with no project
 * languages, adds the first installed language twice, confirms with OK and checks what the control
 * hands to its subscriber.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ClassList;
using ComponentList;
using Xunit;
using static Tests.DialogDriver;

namespace Tests
{
    // The project's languages as the main window hosts the control (PrizmMDI.NewLanguageConfig).
    public class UCLanguageConfigTests
    {
        [Fact]
        public void AnInstalledLanguageAddedToTheProjectIsHandedToTheHostWithItsId()
        {
            var ctl = new UCLanguageConfig();
            ctl.SelectedLangaugeList = new List<CommonConstants.LanguageInformation>();
            List<CommonConstants.LanguageInformation> handed = null;
            ctl._langaugeConfigLanguageInfolist += (lstLanguages, pblFlag) => handed = lstLanguages;
            ctl.SetDefaultValues();
            Show(ctl);
            var supported = Get<ListBox>(ctl, "lvLanguageConfig_SupportedLanguages");
            Assert.NotEqual(0, supported.Items.Count);
            supported.SelectedIndex = 0;
            Run(ctl, "btnLanguageConfig_Add_Click");
            // The same language added a second time yields one entry from Run. The single language
            // handed at OK shows that the repeat was not added.
            Assert.Single(Run(ctl, "btnLanguageConfig_Add_Click"));

            Run(ctl, "btnLanguageConfig_OK_Click");

            var language = Assert.Single(handed);
            Assert.Equal(supported.Items[0], language.LanguageName);
            // The expected ID is the LCID of the first installed input language, which matches the
            // first supported row picked above.
            Assert.Equal(InputLanguage.InstalledInputLanguages[0].Culture.LCID, language.LanguageId);
            ctl.FindForm().Close();
        }
    }
}
