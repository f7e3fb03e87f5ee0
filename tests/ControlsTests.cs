/*
 * Tests the custom WinForms controls through their public members. It covers the text box's
 * password masking, the check-box combo's item list tracking Items and building its text from the
 * checked items, and the check box swapping its image. It also covers the list's printing: column
 * widths when fitted to a page, text shrinking with its column, rows carried to the next page, and
 * the header colour. Each test builds its control inside a using block. The print tests draw onto
 * a Bitmap through Graphics so that pixels can be read back.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evrofen.Net.Windows.Controls;
using Xunit;

namespace VELVAVAN.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void PasswordMasksTheValueAlreadyEntered()
        {
            // The value is set before Password is switched on. Text must then show one asterisk
            // per character (five for "gizli"), while GetText still returns the real value.
            using (FlatStyleTextBox box = new FlatStyleTextBox())
            {
                box.UpdateText("gizli");
                box.Password = true;
                Assert.Equal(new[] { "*****", "gizli" }, new[] { box.Text, box.GetText() });
            }
        }

        [Fact]
        public void CheckBoxItemsFollowItemsAndShowCheckedTexts()
        {
            using (CheckBoxComboBox combo = new CheckBoxComboBox())
            {
                combo.Items.Add("A");
                combo.Items.Add("B");
                combo.Items.Add("C");
                // Read straight after Add, as FrmTebPopup.FillCombo does.
                combo.CheckBoxItems[0].Checked = true;
                combo.CheckBoxItems[2].Checked = true;

                Assert.Equal(new[] { "A", "B", "C" }, combo.CheckBoxItems.Select(x => x.Text));
                Assert.Equal(2, combo.CheckBoxItems.Where(x => x.Checked).ToList().Count);
                // Text joins the checked items' texts with ", " in item order, so A and C checked
                // gives "A, C", and unchecking A leaves "C".
                Assert.Equal("A, C", combo.Text);

                combo.CheckBoxItems[0].Checked = false;
                Assert.Equal("C", combo.Text);
            }
        }

        [Fact]
        public void CheckBoxItemsKeepStateWhenItemsChange()
        {
            using (CheckBoxComboBox combo = new CheckBoxComboBox())
            {
                combo.Items.Add("A");
                combo.Items.Add("B");
                combo.CheckBoxItems[1].Checked = true;
                combo.CheckBoxItems[0].Checked = true;

                // Removing checked A and appending D must leave B checked and D unchecked. Check
                // states therefore follow the items themselves, not their positions, and Text
                // follows them too.
                combo.Items.RemoveAt(0);
                combo.Items.Add("D");

                Assert.Equal(new[] { "B", "D" }, combo.CheckBoxItems.Select(x => x.Text));
                Assert.Equal(new[] { true, false }, combo.CheckBoxItems.Select(x => x.Checked));
                Assert.Equal("B", combo.Text);
            }
        }

        [Fact]
        public void CheckBoxImageFollowsChecked()
        {
            // Two distinct bitmaps let Assert.Same tell which image is shown. An unchecked box
            // must start on UncheckedImage.
            using (Bitmap on = new Bitmap(2, 2))
            using (Bitmap off = new Bitmap(2, 2))
            using (FlatStyleCheckBox box = new FlatStyleCheckBox { CheckedImage = on, UncheckedImage = off })
            {
                Assert.Same(off, box.Image);
                box.Checked = true;
                Assert.Same(on, box.Image);
                box.Checked = false;
                Assert.Same(off, box.Image);
            }
        }

        /// <summary>
        /// The columns are 100 and 300 wide, 400 in all, and every row is 30 high, so callers can
        /// reason about widths and page breaks.
        /// </summary>
        static FlatStyleList List(int rows)
        {
            FlatStyleList list = new FlatStyleList { RowHeight = 30, Title = "Liste" };
            list.Columns.Add("No", 100);
            list.Columns.Add("Ad", 300);
            for (int i = 0; i < rows; i++)
                list.Items.Add(new ListViewItem(new[] { i.ToString(), "Ad " + i }));
            return list;
        }

        /// <summary>
        /// Unfitted widths stay as set. Fitted to an 800 px page they scale by 800 / 400 = 2,
        /// giving 200 and 600.
        /// </summary>
        [Theory]
        [InlineData(false, 100f, 300f)]
        [InlineData(true, 200f, 600f)]
        public void FitToPageScalesColumnsToThePageWidth(bool fit, float first, float second)
        {
            using (FlatStyleList list = List(0))
            {
                list.FitToPage = fit;
                Assert.Equal(new[] { first, second }, list.PrintColumnWidths(800));
            }
        }

        [Fact]
        public void FittedCellsShrinkTheirTextWithTheColumns()
        {
            // The inked columns of a centred number printed on a page as wide as its column, then half as wide.
            int[][] ink = new[] { 100, 50 }.Select(width =>
            {
                using (FlatStyleList list = new FlatStyleList { FitToPage = true })
                using (Bitmap page = new Bitmap(200, 100))
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    list.Columns.Add("No", 100, HorizontalAlignment.Center);
                    list.Items.Add("3344556677");
                    list.PrintRows(g, new Rectangle(0, 0, width, 100), 0);
                    // A pixel column x counts as inked when any pixel in rows 20 to 39 has red
                    // below 128, that is, dark on the white page.
                    return Enumerable.Range(0, 200).Where(x => Enumerable.Range(20, 20).Any(y => page.GetPixel(x, y).R < 128)).ToArray();
                }
            }).ToArray();
            // Half as wide and still whole: clear of both ends of the 50 px cell, not cut to it.
            Assert.InRange(ink[1].First(), 1, 24);
            Assert.InRange(ink[1].Last(), 25, 48);
            // At half the width the inked span must be under 0.6 times the full-width span, so the
            // text was scaled down rather than kept its size and clipped.
            Assert.True(ink[1].Last() - ink[1].First() < 0.6 * (ink[0].Last() - ink[0].First()));
        }

        [Fact]
        public void RowsThatDoNotFitGoOnTheNextPage()
        {
            using (FlatStyleList list = List(20))
            using (Bitmap page = new Bitmap(500, 400))
            using (Graphics g = Graphics.FromImage(page))
            {
                Rectangle bounds = new Rectangle(0, 0, 500, 400);
                // PrintRows returns the index of the first row it did not fit. Passing that back
                // resumes there, and a result of 20, the row count, means every row has been
                // printed.
                int next = list.PrintRows(g, bounds, 0);
                Assert.InRange(next, 1, 11);
                Assert.Equal(20, list.PrintRows(g, bounds, next));
                // The header is drawn in HeaderBackColor below the title.
                list.HeaderBackColor = Color.FromArgb(237, 25, 70);
                list.PrintRows(g, bounds, 0);
                // Pixel column x = 2 over the top 100 rows must hold the new header colour after
                // the reprint from row 0.
                Assert.Contains(Enumerable.Range(0, 100).Select(y => page.GetPixel(2, y).ToArgb()),
                    c => c == Color.FromArgb(237, 25, 70).ToArgb());
            }
        }
    }
}
