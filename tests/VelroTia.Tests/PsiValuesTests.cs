using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelroTia.Example;
using VelroTia.Revit.Extentions.Common;
using VelroTia.Revit.Extentions.Energy.PsiValues;
using Xunit;

namespace VelroTia.Tests
{
    public class PsiValuesTests
    {
        private static void DoubleClick(ListView list) =>
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });

        private static void Choose(MyImageItemBrowser browser, string key)
        {
            browser.ListViewImages.SelectedItems.Clear();
            browser.ListViewImages.Items[key].Selected = true;
            DoubleClick(browser.ListViewImages);
        }

        [Fact]
        public void CollectParameterNamesTakesTheEarliestCategoryAndSortGroupsOrdersByTypeThenNr()
        {
            var psiValues = new PsiValues();
            foreach (var (nr, parameters) in new[] { ("2", "Psi_s:A,Psi:B"), ("10", "Psi_s:C"), ("1", "Psi:B,Psi_c:X"), ("7", "Psi_b:Z") })
                psiValues.Groups[nr] = new PsiValueGroup { Nr = nr, Parameters = parameters.Split(',').ToDictionary(p => p.Split(':')[0], p => p.Split(':')[1]) };
            var categories = new[] { "B", "C", "A", "X" }.Select(code => new TextWithFilter { DisplayIndex = code }).ToList();

            Assert.Equal(new[] { "Psi", "Psi_s" }, psiValues.CollectParameterNames(categories));
            Assert.Equal(new[] { "Psi", "Psi_s", "Psi", null }, psiValues.Groups.Values.Select(g => g.Parameter));

            psiValues.SortGroups();
            Assert.Equal(new[] { "10", "1", "2", "7" }, psiValues.Groups.Keys);
        }

        [Fact]
        public void DialogShowsTheGroupsAndFollowsThicknessAndWallType()
        {
            var psiValues = PsiValuesCatalogue.Create();
            psiValues.CollectParameterNames(PsiValuesCatalogue.EnergyCategories());
            psiValues.SortGroups();
            var wallTypes = PsiValuesCatalogue.WallTypes();
            var selections = psiValues.Groups.Values.Select(group => new FormSelectPsiValue.PsiValueSelection(group)).ToList();
            using (var form = new FormSelectPsiValue(wallTypes, wallTypes[1], 0.15m, selections, false))
            {
                form.Show();
                Func<IEnumerable<decimal>> thicknesses = () => form.ComboBoxInsulationThickness.Items.Cast<MyListBoxItem>().Select(item => (decimal)item.Key);
                Assert.Equal(new[] { false, true, true, false }, new[] { form.PsiValueSelector1, form.PsiValueSelector2, form.PsiValueSelector3, form.PsiValueSelector4 }.Select(s => s.Visible));
                Assert.Equal(new[] { 0.10m, 0.15m }, thicknesses());
                Assert.Equal(new[] { -0.07m, 0.04m, 0.025m }, form.GetPsiValueGroups().Select(s => s.Value));

                form.InsulationThickness = 0.10m;
                Assert.Equal(new[] { -0.08m, 0.05m, 0.02m }, form.GetPsiValueGroups().Select(s => s.Value));

                ModalDialogs.Handle(() => form.PsiValueSelector2.buttonSelectSubGroup.PerformClick(), browser => Choose((MyImageItemBrowser)browser, "2.2"));
                Assert.Equal(0.03m, form.PsiValueSelector2.PsiValue);

                ModalDialogs.Handle(() => form.buttonSelectWallType.PerformClick(), browser => Choose((MyImageItemBrowser)browser, "2"));
                Assert.Equal(2, form.WallType.Id);
                Assert.Equal(new[] { 0.10m, 0.20m }, thicknesses());
                Assert.All(form.GetPsiValueGroups(), s => Assert.Equal(2, s.SubGroup.WallTypeId));
                Assert.Equal(new[] { -0.05m, 0.06m, 0.03m }, form.GetPsiValueGroups().Select(s => s.Value));

                // The catalogue has no psi values for the concrete wall: the thickness list empties.
                ModalDialogs.Handle(() => form.buttonSelectWallType.PerformClick(), browser => Choose((MyImageItemBrowser)browser, "3"));
                Assert.Empty(thicknesses());
                Assert.Equal(0m, form.InsulationThickness);
            }
            using (var concrete = new FormSelectPsiValue(wallTypes, wallTypes[3], 0.15m, selections, false))
                Assert.Equal(0m, concrete.InsulationThickness);
        }

        [Fact]
        public void BrowserListsVisibleItemsPreselectsAndReturnsTheChosenOne()
        {
            var hidden = new PsiValueSubGroupU1 { Nr = "1", Title = "hidden", IsAvailable = false };
            var first = new PsiValueSubGroupU1 { Nr = "2", Title = "first" };
            var second = new PsiValueSubGroupU1 { Nr = "3", Title = "second" };
            var items = new List<IMyImageItem> { hidden, first, second };

            var browser = new MyImageItemBrowser(items);
            browser.SelectedItem = first;
            DialogResult result = DialogResult.None;
            ModalDialogs.Handle(() => result = browser.ShowDialog(), f =>
            {
                Assert.Equal(new[] { "first", "second" }, browser.ListViewImages.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Same(first, browser.ListViewImages.SelectedItems[0].Tag);
                browser.ListViewImages.SelectedItems[0].Selected = false;
                Assert.False(browser.buttonOK.Enabled);
                browser.ListViewImages.Items["3"].Selected = true;
                browser.buttonOK.PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Same(second, browser.SelectedItem);

            var empty = new MyImageItemBrowser(items);
            ModalDialogs.Handle(() => result = empty.ShowDialog(), f => empty.buttonOK.PerformClick());
            Assert.Equal(DialogResult.OK, result);
            Assert.Null(empty.SelectedItem);
        }

        [Fact]
        public void MyListBoxItemsAreEqualByKey()
        {
            Assert.Equal(new MyListBoxItem(0.15m, "0.15"), new MyListBoxItem(0.15m, "other"));
            Assert.NotEqual(new MyListBoxItem(0.15m, "0.15"), new MyListBoxItem(0.2m, "0.15"));
            Assert.NotEqual(new MyListBoxItem(1, "1"), new MyListBoxItem(1m, "1"));
        }
    }
}
