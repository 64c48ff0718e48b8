/*
 * Tests that drive the memory book edit page, the tree and the list inside a shown MainFrame, and
 * the frequency and position text boxes on their own. The page tests build data from the template
 * with TestData.AddEntry, select tree nodes to switch entries, and then check what is stored, what
 * CheckData reports and what the controls show. The text box tests run each input through Texts
 * and compare the results by position, where null stands for refused input.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace YCE01.Tests
{
    public class MemoryBookTests
    {
        [Fact]
        public void SaveOfNewEntryStoresItAndShowsItInTreeAndList()
        {
            DataManager dataManager = TestData.Template(550);
            using (MainFrame mainFrame = TestData.Start(dataManager))
            {
                TreeView tree = TestData.Find<TreeView>(mainFrame, "treeViewMainFrame");
                // Selecting the node named NodeMemoryBookNew is what puts the frame in new-entry
                // mode, as the next assert checks.
                tree.SelectedNode = tree.Nodes[MainFrame.MemoryBookID].Nodes["NodeMemoryBookNew"];
                Assert.True(mainFrame.MemoryBookNewNode);

                TestData.Find<TextBox>(mainFrame, "textBoxMemoryBookEditTagName").Text = "TOWER";
                TestData.Find<FrequencyTextBox>(mainFrame, "textBoxMemoryBookEditFrequency").Text = "118.025";
                // A half-typed latitude is refused, not dropped.
                PositionTextBox lat = TestData.Find<PositionTextBox>(mainFrame, "textBoxMemoryBookEditLat");
                lat.Text = "35°4";
                // The createData call by reflection needs an argument array of length one; its
                // only slot is left null for the call.
                object[] createDataArgs = new object[1];
                Assert.False((bool)typeof(FormMemoryBookEdit).GetMethod("createData", BindingFlags.NonPublic | BindingFlags.Instance)
                                 .Invoke(TestData.Find<FormMemoryBookEdit>(mainFrame, "FormMemoryBookEdit"), createDataArgs));
                lat.Text = "";
                // The latitude is cleared first, because the half-typed value would make the save
                // fail as createData did.
                TestData.Find<Button>(mainFrame, "buttonMemoryBookEditSAVE").PerformClick();

                MemoryBookData stored = dataManager.GetMemoryBookData(0);
                Assert.True(stored.Enable);
                Assert.Equal("TOWER", stored.TagName);
                Assert.Equal("118.025", stored.Frequency);
                Assert.Equal(MainFrame.MemoryBookID, mainFrame.SelectedID);
                Assert.False(mainFrame.MemoryBookNewNode);
                TreeNodeCollection subNodes = tree.Nodes[MainFrame.MemoryBookID].Nodes;
                Assert.Equal(new[] { "TOWER", "New" }, new[] { subNodes[0].Text, subNodes[1].Text });
                // After the save, the New node moves behind TOWER and its Tag becomes 1.
                Assert.Equal(1, subNodes[1].Tag);
                Assert.Equal("TOWER", TestData.Find<ListView>(mainFrame, "listViewMemoryBook").Items[0].SubItems[1].Text);
            }
        }

        [Fact]
        public void CheckDataFailsOnUnsavedChangeAndBlankNewEntry()
        {
            DataManager dataManager = TestData.Template(550);
            TestData.AddEntry(dataManager, "UNUSED");
            TestData.AddEntry(dataManager, "TOWER");
            // Entry 0 is free again: the first sub node is entry 1.
            dataManager.SetMemory(DataManager.AddressMemoryBook + DataManager.OffsetEnable, new byte[] { 0 });
            using (MainFrame mainFrame = TestData.Start(dataManager))
            {
                TreeView tree = TestData.Find<TreeView>(mainFrame, "treeViewMainFrame");
                tree.SelectedNode = tree.Nodes[MainFrame.MemoryBookID].Nodes[0];
                Assert.Equal(1, mainFrame.SelectedSubID);
                TextBox tagName = TestData.Find<TextBox>(mainFrame, "textBoxMemoryBookEditTagName");
                Assert.Equal("TOWER", tagName.Text);
                IFormBase page = TestData.Find<FormMemoryBookEdit>(mainFrame, "FormMemoryBookEdit");
                string errMessage;
                Assert.True(page.CheckData(out errMessage));

                tagName.Text = "GROUND";
                // The edit is only in the text box: CheckData refuses with Message00_01 and the
                // stored tag name stays TOWER.
                Assert.False(page.CheckData(out errMessage));
                Assert.Equal(YCE01Resources.Message00_01, errMessage);
                Assert.Equal("TOWER", dataManager.GetMemoryBookData(1).TagName);

                // The stored entry is loaded again, so that leaving it asks nothing.
                ((Form)page).Refresh();
                tree.SelectedNode = tree.Nodes[MainFrame.MemoryBookID].Nodes["NodeMemoryBookNew"];
                // A New entry with nothing typed fails with its own message, Message00_02.
                Assert.False(page.CheckData(out errMessage));
                Assert.Equal(YCE01Resources.Message00_02, errMessage);
            }
        }

        [Fact]
        public void EnabledChangeOfAMessageBoxKeepsTheTypedValues()
        {
            DataManager dataManager = TestData.Template(550);
            TestData.AddEntry(dataManager, "TOWER");
            using (MainFrame mainFrame = TestData.Start(dataManager))
            {
                TreeView tree = TestData.Find<TreeView>(mainFrame, "treeViewMainFrame");
                tree.SelectedNode = tree.Nodes[MainFrame.MemoryBookID].Nodes[0];
                TextBox tagName = TestData.Find<TextBox>(mainFrame, "textBoxMemoryBookEditTagName");
                FrequencyTextBox frequency = TestData.Find<FrequencyTextBox>(mainFrame, "textBoxMemoryBookEditFrequency");
                tagName.Text = "TOWER 2";
                frequency.Text = "118.025";

                // Under Mono a message box disables every open form while it is shown.
                Form page = TestData.Find<FormMemoryBookEdit>(mainFrame, "FormMemoryBookEdit");
                // Turning Enabled off and back on mirrors what a message box does; the typed tag
                // name and frequency must survive it.
                page.Enabled = false;
                page.Enabled = true;

                Assert.Equal("TOWER 2", tagName.Text);
                Assert.Equal("118.025", frequency.Text);
            }
        }

        [Fact]
        public void FrequencyBoxTakesChannelsOfTheBand()
        {
            using (FrequencyTextBox box = new FrequencyTextBox())
            {
                // With only a mask, an empty box reads as "" but the partial "11" reads as null,
                // so incomplete input never comes back as text.
                box.Mask = "000\\.000";
                Assert.Equal("", box.Text);
                box.Text = "11";
                Assert.Null(box.Text);

                box.BandSelection = FrequencyTextBox.BandSelectionValue.CommNavi25;
                // With CommNavi25, 108.000 and 136.975 are taken, 107.975 and 137.000 lie just
                // past those ends, and 118.005 is 10.005 above 108.000, which is not a multiple of
                // 0.025.
                Assert.Equal(new[] { "108.000", "136.975", null, null, null },
                             Texts(t => box.Text = t, () => box.Text, "108.000", "136.975", "107.975", "137.000", "118.005"));

                box.BandSelection = FrequencyTextBox.BandSelectionValue.CommNavi25and833;
                // With CommNavi25and833, 108.025 is taken but 117.990 is not, so the accepted
                // values do not form one range of steps from 108.000.
                Assert.Equal(new[] { "118.005", "136.990", "108.025", null, null, null },
                             Texts(t => box.Text = t, () => box.Text, "118.005", "136.990", "108.025", "117.990", "118.020", "118.003"));
            }
        }

        [Fact]
        public void PositionBoxTakesPositionsInRange()
        {
            using (PositionTextBox box = new PositionTextBox())
            {
                // With true the degree limit is 90: 90°00.00' is taken, while 90°00.01' is just
                // over the limit, 60 minutes is refused, and the partial "45°3" reads as null.
                box.Set(YCE01Utility.LocationFormatType.DegMin, true);
                Assert.Equal("", box.Text);
                Assert.Equal(new[] { "90°00.00'", null, null, null },
                             Texts(t => box.Text = t, () => box.Text, "90°00.00'", "90°00.01'", "45°60.00'", "45°3"));

                // With false the limit is 180, and 60 seconds is refused just as 60 minutes is.
                box.Set(YCE01Utility.LocationFormatType.DegMinSec, false);
                Assert.Equal(new[] { "180°00'00\"", null, null },
                             Texts(t => box.Text = t, () => box.Text, "180°00'00\"", "180°00'01\"", "120°30'60\""));
            }
        }

        /// <summary>
        /// What the box's Text gives for each input typed into an empty box.
        /// </summary>
        private static string[] Texts(Action<string> set, Func<string> get, params string[] inputs)
        {
            string[] texts = new string[inputs.Length];
            // The box is cleared before each input, so no input leaves anything behind for the
            // next one and each result depends only on its own input.
            for (int i = 0; i < inputs.Length; i++)
            {
                set("");
                set(inputs[i]);
                texts[i] = get();
            }
            return texts;
        }
    }
}
