/*
 * Tests that drive the general setup page inside a shown MainFrame against the current
 * DataManager. One test checks that a combo box choice reaches the data at once, and that the page
 * shows the data again when its node is reselected. The other test calls the page's private
 * resetDataManager and checks the new DataManager it leaves current.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace YCE01.Tests
{
    public class GeneralSetupTests
    {
        [Fact]
        public void ChoiceIsStoredAndShownAgainFromTheData()
        {
            DataManager dataManager = TestData.Template(550);
            using (MainFrame mainFrame = TestData.Start(dataManager))
            {
                ComboBox lamp = TestData.Find<ComboBox>(mainFrame, "comboBoxGeneralSetupLamp");
                // Setting SelectedValue is enough: the value reaches the data and marks it edited
                // without any save step.
                lamp.SelectedValue = 4;
                Assert.Equal(4, (int)dataManager.GetData(DataManager.DataManagerID.Lamp));
                Assert.True(dataManager.Edited);

                // The alarm is changed in the data directly, so only a reload by the page can make
                // its combo box show Min10.
                dataManager.SetData(DataManager.DataManagerID.TimerAlarm, (int)YCE01Utility.TimerAlarm.Min10);
                mainFrame.SetSelectedNode(MainFrame.MemoryBookID);
                mainFrame.SetSelectedNode(MainFrame.GeneralSetupID);

                Assert.Equal(4, lamp.SelectedValue);
                Assert.Equal("Min10", TestData.Find<ComboBox>(mainFrame, "comboBoxGeneralSetupTimerAlarm").SelectedItem);
            }
        }

        [Fact]
        public void ResetTakesTheTemplateOnlyWhereTheMaskIsSet()
        {
            DataManager dataManager = TestData.Template(550);
            // Dimmer is set to 0 and the 833 kHz bit to Enable before the start, so the asserts
            // can tell which values the reset replaced: Dimmer comes back as 3, while the bit and
            // the TOWER entry stay.
            dataManager.SetData(DataManager.DataManagerID.Dimmer, 0);
            dataManager.SetData(DataManager.DataManagerID.EnableBit833kHz, (int)YCE01Utility.EnableBit833kHz.Enable);
            TestData.AddEntry(dataManager, "TOWER");
            using (MainFrame mainFrame = TestData.Start(dataManager))
            {
                FormGeneralSetup page = TestData.Find<FormGeneralSetup>(mainFrame, "FormGeneralSetup");
                // RESET_MODE and resetDataManager are not public, so reflection reaches both, and
                // Enum.Parse gives the FUNCTION value by name.
                Type mode = typeof(FormGeneralSetup).GetNestedType("RESET_MODE", BindingFlags.NonPublic);
                MethodInfo resetDataManager = typeof(FormGeneralSetup).GetMethod("resetDataManager", BindingFlags.NonPublic | BindingFlags.Instance);

                Assert.True((bool)resetDataManager.Invoke(page, new object[] { Enum.Parse(mode, "FUNCTION") }));

                // The reset puts a new DataManager in place, so the checks read the current one
                // from YCE01Utility instead of the local one.
                DataManager reset = YCE01Utility.GetDataManager();
                Assert.NotSame(dataManager, reset);
                Assert.Equal(3, (int)reset.GetData(DataManager.DataManagerID.Dimmer));
                Assert.Equal((int)YCE01Utility.EnableBit833kHz.Enable, (int)reset.GetData(DataManager.DataManagerID.EnableBit833kHz));
                Assert.Equal((int)YCE01Utility.LocationFormatType.DegMin, (int)reset.GetData(DataManager.DataManagerID.LocationFormat));
                Assert.Equal("TOWER", reset.GetMemoryBookData(0).TagName);
                Assert.True(reset.Edited);
                Assert.Equal(YCE01Utility.DefaultDestination, reset.CurrentDestination);
                Assert.Equal(3, TestData.Find<ComboBox>(mainFrame, "comboBoxGeneralSetupDimmer").SelectedValue);
                Assert.Equal(YCE01Resources.CaptionStart, mainFrame.Text);
            }
        }
    }
}
