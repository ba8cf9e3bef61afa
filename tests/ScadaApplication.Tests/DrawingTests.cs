/*
 * Drives the canvas through its toolbox, menus and mouse handlers, and checks where drawings are
 * placed and how they move, resize, get selected and get deleted. It also checks how they follow a
 * resized canvas or an imported background. Each test builds a shown main window with one computer
 * through NewForm and adds drawings with the toolbox's Add button. Mouse handlers are called by
 * name with points in canvas coordinates. Dialogs a step opens are answered inside WithDialogs,
 * and the tests count or inspect the list it returns. Positions and sizes are read from the
 * drawings' private fields, and scaled values are compared within 2 px.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ScadaApplication.DrawingItems;
using ScadaApplication.Resources.Translation;
using Xunit;
using static ScadaApplication.Tests.TestHelpers;

namespace ScadaApplication.Tests
{
    public class DrawingTests
    {
        /// <summary>
        /// Positions in the toolbox's drawing list; AddDrawing selects the entry with these, and
        /// the tests also use them to index the array of added drawings.
        /// </summary>
        private const int LINE = 0, RECTANGLE = 1, CIRCLE = 2, TEXT = 3;

        [Fact]
        public void DrawingsGoToFreeSpotsAndAreMovedResizedAndDeletedWithTheMouse()
        {
            using (ScadaApplicationForm form = NewForm())
            {
                ScadaWindow window = Field<ScadaWindow>(form, "scadaWindow");
                // Each new drawing takes the next free spot, so the four land 100 px apart in the
                // first row, as the location assertion below expects.
                DrawingItem[] items = new[] { LINE, RECTANGLE, CIRCLE, TEXT }.Select(i => AddDrawing(form, i)).ToArray();
                // The canvas paints the shapes and places the text's label without an error.
                Assert.Empty(WithDialogs(() => Pump(300)));
                Assert.Equal(new[] { "Line1", "Rectangle1", "Circle1", "Text1" }, items.Select(d => d.ItemName));
                Assert.Equal(new[] { new Point(100, 100), new Point(200, 100), new Point(300, 100), new Point(400, 100) }, items.Select(d => d.ActualLocation));
                // The text's label is a child control of the canvas, which is why deleting the
                // text must also take the label out of Controls.
                Assert.Contains(((Text)items[TEXT]).Label, window.Controls.Cast<Control>());

                // The rectangle is dragged by its body, then by its bottom-right handle.
                Drag(window, new Point(250, 150), new Point(350, 350));
                // The rectangle sits at (200,100) with a 100 px side, so (250,150) is inside its
                // body; the move of (100,200) takes it to (300,300).
                Assert.Equal(new Point(300, 300), Location(items[RECTANGLE]));
                // (400,400) is the bottom-right corner of the moved rectangle; dragging it by
                // (50,20) grows 100x100 to 150x120 while the top-left corner stays at (300,300).
                Drag(window, new Point(400, 400), new Point(450, 420));
                Assert.Equal(new Size(150, 120), SizeOf(items[RECTANGLE]));
                Assert.Equal(new Point(300, 300), Location(items[RECTANGLE]));

                // A right click on the text opens the menu; Delete takes it and its label away.
                Mouse(window, "OnMouseDown", MouseButtons.Right, new Point(450, 150));
                // (450,150) lies inside the text at (400,100), so the right press makes it the
                // target of the menu's Delete.
                MenuClick(window, "contextMenuDelete");
                // The dragged rectangle now comes last, after the line and the circle, so the
                // expected order differs from the order of adding.
                Assert.Equal(new[] { items[LINE], items[CIRCLE], items[RECTANGLE] }, window.DrawingItems);
                Assert.DoesNotContain(((Text)items[TEXT]).Label, window.Controls.Cast<Control>());
            }
        }

        [Fact]
        public void DrawingsKeepTheirPlaceAndScaleWhenTheCanvasIsResized()
        {
            using (ScadaApplicationForm form = NewForm())
            {
                ScadaWindow window = Field<ScadaWindow>(form, "scadaWindow");
                DrawingItem rectangle = AddDrawing(form, RECTANGLE);
                // The canvas size before the resize is the reference against which the scale is
                // measured.
                Size canvas = window.Size;

                // A narrower canvas scales the layout to its width and keeps it centred.
                form.Width -= 400;
                Pump(200);
                float scale = (float)window.Width / canvas.Width;
                // Only the width changes, so the scale is the ratio of the new width to the old
                // one.
                Assert.Equal(canvas.Height, window.Height);
                Near(100 * scale, SizeOf(rectangle).Width);
                // The layout is scaled about the canvas centre; for example, a 1000 px canvas
                // narrowed to 600 gives scale 0.6 and X = 300 + (100 - 500) * 0.6 = 60.
                Near(window.Width / 2f + (100 - canvas.Width / 2f) * scale, Location(rectangle).X);
                Near(window.Height / 2f + (100 - canvas.Height / 2f) * scale, Location(rectangle).Y);

                // Widening by the same 400 px brings the scale back to 1, so the rectangle returns
                // to 100 px at (100,100); Near absorbs rounding lost on the way.
                form.Width += 400;
                Pump(200);
                Near(100, SizeOf(rectangle).Width);
                Near(100, Location(rectangle).X);
                Near(100, Location(rectangle).Y);
            }
        }

        [Fact]
        public void ABackgroundIsImportedAndClearedWithoutMovingTheDrawings()
        {
            string folder = NewFolder();
            try
            {
                // The viewBox of 800 by 400 gives the aspect ratio of 2 asserted below.
                string svg = Write(folder, "plant.svg", "<svg xmlns=\"http://www.w3.org/2000/svg\" viewBox=\"0 0 800 400\"><rect width=\"800\" height=\"400\"/></svg>");
                using (ScadaApplicationForm form = NewForm())
                {
                    ScadaWindow window = Field<ScadaWindow>(form, "scadaWindow");
                    DrawingItem rectangle = AddDrawing(form, RECTANGLE);

                    // Only the file dialog is expected; a refused file would add an error message
                    // as a second entry, as the image test shows.
                    Assert.Single(Import(form, svg));
                    Assert.Equal(2f, window.AspectRatio);
                    Assert.True(Field<WebBrowser>(form, "webBrowser").Visible);
                    Assert.Equal(new Point(100, 100), Location(rectangle));

                    Click(form, "toolStripButtonClearBackground");
                    Assert.False(Field<WebBrowser>(form, "webBrowser").Visible);
                    // Clearing the background gives the ratio back to the canvas's own width over
                    // height.
                    Assert.Equal((float)window.Width / window.Height, window.AspectRatio);
                    // Neither the import nor the clear moves the rectangle from its spot.
                    Assert.Equal(new Point(100, 100), Location(rectangle));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void DrawingPropertiesRefuseADuplicateNameAndSetALinesColourThicknessAndArrows()
        {
            using (ScadaApplicationForm form = NewForm())
            {
                ScadaWindow window = Field<ScadaWindow>(form, "scadaWindow");
                Line line = (Line)AddDrawing(form, LINE);
                AddDrawing(form, RECTANGLE);

                // The line runs from (100,100) 100 px to the right, so (150,100) is on it and
                // clear of the rectangle at (200,100).
                Mouse(window, "OnMouseDown", MouseButtons.Right, new Point(150, 100));
                List<string> refusal = null;
                bool stayedOpen = false, menuOpen = true;
                // seen collects only the properties dialog, while the refusal's message box is
                // caught by the nested WithDialogs and kept in refusal.
                List<string> seen = WithDialogs(() => MenuClick(window, "contextMenuProperties"), dialog =>
                {
                    // The drawing's menu is closed, so no click on its Delete reaches the canvas.
                    menuOpen = Field<ContextMenuStrip>(window, "contextMenuStrip").Visible;
                    // Mono's timer does not tick again inside its own handler, so the refusal's
                    // message box is answered by a second WithDialogs.
                    Field<TextBox>(dialog, "textBoxName").Text = "Rectangle1";
                    // "Rectangle1" already names the rectangle, so OK is refused with a message
                    // and the dialog stays open for the valid values set next.
                    refusal = WithDialogs(() => Field<Button>(dialog, "btnOK").PerformClick());
                    stayedOpen = dialog.Visible;
                    Field<TextBox>(dialog, "textBoxName").Text = "Arrow";
                    Field<Button>(dialog, "btnColor").BackColor = Color.Red;
                    Field<NumericUpDown>(dialog, "numericThickness").Value = 4;
                    Field<ComboBox>(dialog, "comboBoxArrows").SelectedIndex = (int)DrawItemPropertiesForm.ArrowEnum.BothSide;
                    Field<NumericUpDown>(dialog, "numericArrowSize").Value = 6;
                    Field<Button>(dialog, "btnOK").PerformClick();
                });

                Assert.StartsWith(Strings.Properties + ":", Assert.Single(seen));
                Assert.Contains(Strings.MsgDuplicateDrawingItemNameText, Assert.Single(refusal));
                Assert.True(stayedOpen);
                Assert.False(menuOpen);
                Assert.Equal("Arrow", line.ItemName);
                Assert.Equal(Color.Red.ToArgb(), line.ArgbColor);
                // The thickness is kept as text, so it is compared with "4" rather than a number.
                Assert.Equal("4", line.Thickness);
                Assert.Equal(DrawItemPropertiesForm.ArrowEnum.BothSide, line.Arrow);
                Assert.Equal(6, line.ArrowSize);
            }
        }

        [Fact]
        public void NewDrawingsTakeTheLowestFreeNumberAndTheNextFreeSpotInRows()
        {
            // A 400 by 300 canvas holds spots at x 100, 200 and 300 in rows y 100 and 200, six in
            // all, so the seventh rectangle has no free spot.
            using (ScadaWindow window = new ScadaWindow { Size = new Size(400, 300) })
            using (ToolBox toolbox = new ToolBox())
            {
                toolbox.SetScadaWindow(window);
                toolbox.AddComputer(new Computer("lab1", "L1"));

                // Spots step 100 px right, wrap one row lower at the right edge, and fall back to
                // the first spot once the canvas is full.
                List<DrawingItem> added = Enumerable.Range(0, 7).Select(i => AddDrawing(toolbox, RECTANGLE)).ToList();
                Assert.Equal(new[] { new Point(100, 100), new Point(200, 100), new Point(300, 100), new Point(100, 200), new Point(200, 200), new Point(300, 200), new Point(100, 100) }, added.Select(d => d.ActualLocation));

                // Removing the second rectangle frees the number 2.
                window.DrawingItems.Remove(added[1]);
                // The lowest free number is reused before counting on from the highest.
                Assert.Equal("Rectangle2", AddDrawing(toolbox, RECTANGLE).ItemName);
                // Numbers 1 to 7 are taken again, so the next rectangle gets 8.
                Assert.Equal("Rectangle8", AddDrawing(toolbox, RECTANGLE).ItemName);
                // Numbers are counted per kind of drawing, so the first circle is 1 despite the
                // rectangles.
                Assert.Equal("Circle1", AddDrawing(toolbox, CIRCLE).ItemName);
            }
        }

        [Fact]
        public void AClickTogglesSelectionAnEmptyClickClearsItABoxStaysOnePixelAndALineTurns()
        {
            using (ScadaApplicationForm form = NewForm())
            {
                ScadaWindow window = Field<ScadaWindow>(form, "scadaWindow");
                DrawingItem rectangle = AddDrawing(form, RECTANGLE);
                // The rectangle covers (100,100) to (200,200) and the line, in the next spot, runs
                // from (200,100) to (300,100).
                DrawingItem line = AddDrawing(form, LINE);

                Press(window, new Point(150, 150));
                Assert.True(rectangle.Selected);
                Assert.False(line.Selected);
                // A press on a drawing that is already selected unselects it.
                Press(window, new Point(150, 150));
                Assert.False(rectangle.Selected);
                Press(window, new Point(150, 150));
                // A press where no drawing lies clears the selection.
                Press(window, new Point(600, 500));
                Assert.False(rectangle.Selected);

                // Dragging a corner past the opposite one leaves a box 1 px wide and high, but
                // turns a line the other way.
                Press(window, new Point(150, 150));
                // Dragging the handle at (200,200) to (50,50) would give the rectangle a size of
                // -50 by -50; it is held at 1 by 1 instead.
                Drag(window, new Point(200, 200), new Point(50, 50));
                Assert.Equal(new Size(1, 1), SizeOf(rectangle));
                Press(window, new Point(250, 100));
                // The line's end handle at (300,100) moves to (150,150); the size is end minus
                // start (200,100), so (-50,50), and a line keeps negative parts.
                Drag(window, new Point(300, 100), new Point(150, 150));
                Assert.Equal(new Size(-50, 50), SizeOf(line));

                // After New, a click on the empty canvas brings back none of the removed drawings.
                WithDialogs(() => Click(form, "menuItemNew"), dialog => dialog.DialogResult = DialogResult.No);
                Press(window, new Point(600, 500));
                Assert.Empty(window.DrawingItems);
            }
        }

        [Fact]
        public void ATextIsDraggedByItsLabel()
        {
            using (ScadaApplicationForm form = NewForm())
            {
                ScadaWindow window = Field<ScadaWindow>(form, "scadaWindow");
                Text text = (Text)AddDrawing(form, TEXT);
                Assert.Empty(WithDialogs(() => Pump(300)));

                // The label's mouse events reach the canvas in canvas coordinates.
                Call(window, "OnTextMouseDown", text.Label, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Call(window, "OnTextMouseMove", text.Label, new MouseEventArgs(MouseButtons.Left, 0, 60, 40, 0));
                Call(window, "OnTextMouseUp", text.Label, new MouseEventArgs(MouseButtons.Left, 1, 60, 40, 0));
                Assert.Equal(new Point(150, 130), text.InitLocation);
            }
        }

        [Fact]
        public void WithABackgroundTheDrawingsFollowTheImageInsteadOfTheCanvas()
        {
            string folder = NewFolder();
            try
            {
                // The viewBox of 800 by 200 gives an image four times as wide as high.
                string svg = Write(folder, "wide.svg", "<svg xmlns=\"http://www.w3.org/2000/svg\" viewBox=\"0 0 800 200\"/>");
                using (ScadaApplicationForm form = NewForm())
                {
                    ScadaWindow window = Field<ScadaWindow>(form, "scadaWindow");
                    DrawingItem rectangle = AddDrawing(form, RECTANGLE);
                    Import(form, svg);
                    // The canvas height before the shrink is needed to know how far the image
                    // moves.
                    int height = window.Height;

                    // The 4:1 image still fills the width of a lower canvas, so the drawing keeps
                    // its size and only moves up with the image.
                    form.Height -= 200;
                    Pump(200);
                    Assert.Equal(new Size(100, 100), SizeOf(rectangle));
                    // The image stays centred vertically, so it rises by half the height lost and
                    // the rectangle with it; a loss of 200 px would put it at y 0.
                    Near(100 - (height - window.Height) / 2f, Location(rectangle).Y);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AnImageSetsTheRatioFromItsSizeAndUnreadableFilesChangeNothing()
        {
            string folder = NewFolder();
            try
            {
                string png = Path.Combine(folder, "photo.png");
                // A 300 by 100 bitmap gives the ratio of 3 asserted after its import.
                using (Bitmap bitmap = new Bitmap(300, 100))
                {
                    bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                }
                // An SVG with only width and height has no viewBox, and the values text under a
                // .png name is no image; both are expected to be refused.
                string noViewBox = Write(folder, "noview.svg", "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"800\" height=\"400\"/>");
                string notAnImage = Write(folder, "values.png", "ChopperCtrl.DutyCycleMeter=42.5");
                using (ScadaApplicationForm form = NewForm())
                {
                    ScadaWindow window = Field<ScadaWindow>(form, "scadaWindow");
                    Assert.Single(Import(form, png));
                    Assert.Equal(3f, window.AspectRatio);

                    foreach (string file in new[] { noViewBox, notAnImage })
                    {
                        List<string> seen = Import(form, file);
                        // The two dialogs are the file dialog and then the error message, which is
                        // why the message is looked for in the second entry.
                        Assert.Equal(2, seen.Count);
                        Assert.Contains(Strings.MsgFileInvalid, seen[1]);
                        // A refused file leaves the ratio set by the last good image.
                        Assert.Equal(3f, window.AspectRatio);
                    }
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A shown main window with one computer, so the toolbox's Add button is enabled.
        /// </summary>
        private static ScadaApplicationForm NewForm()
        {
            // The form is shown so the canvas gets a size, and the computer is added because the
            // toolbox's Add button needs one.
            ScadaApplicationForm form = new ScadaApplicationForm { Size = new Size(1200, 800) };
            form.Show();
            Field<ToolBox>(form, "toolbox").AddComputer(new Computer("lab1", "L1"));
            Pump(200);
            return form;
        }

        private static DrawingItem AddDrawing(ScadaApplicationForm form, int index)
        {
            return AddDrawing(Field<ToolBox>(form, "toolbox"), index);
        }

        /// <summary>
        /// Adds the drawing at index of the toolbox's list with its Add button.
        /// </summary>
        private static DrawingItem AddDrawing(ToolBox toolbox, int index)
        {
            // Source entry 1 shows the drawing list; FileTests uses entry 0 for instruments.
            Field<ComboBox>(toolbox, "comboBoxSource").SelectedIndex = 1;
            Field<ListBox>(toolbox, "listBoxDrawingItem").SelectedIndex = index;
            Click(toolbox, "toolStripButtonAddItem");
            // New drawings are appended, so the last one is the drawing just added.
            return Field<ScadaWindow>(toolbox, "scadaWindow").DrawingItems.Last();
        }

        /// <summary>
        /// Imports a background with the toolbar button, choosing the file in the file dialog. The
        /// dialog opens in the file's folder and gets time to make its thumbnails, as Mono's
        /// dialog waits for them when it closes.
        /// </summary>
        private static List<string> Import(ScadaApplicationForm form, string file)
        {
            OpenFileDialog fileDialog = Field<OpenFileDialog>(form, "backgroundOpenFileDialog");
            // Opening in the file's folder lets the dialog find the file by its full path.
            fileDialog.InitialDirectory = Path.GetDirectoryName(file);
            return WithDialogs(() => Click(form, "toolStripButtonImportBg"), dialog =>
            {
                Button open = Field<Button>(fileDialog, "openSaveButton");
                // The handler is also called for other dialogs, such as the error message of a
                // refused file; only the file dialog is answered here.
                if (!AllControls(dialog).Contains(open))
                    return;
                Pump(500);
                Field<ComboBox>(fileDialog, "fileNameComboBox").Text = file;
                open.PerformClick();
            });
        }

        /// <summary>
        /// Clicks an item of the canvas's context menu; the menu raises its ItemClicked event.
        /// </summary>
        private static void MenuClick(ScadaWindow window, string item)
        {
            // The menu's ItemClicked handler is raised directly with the canvas's own menu item,
            // without the menu being shown.
            Call(Field<ContextMenuStrip>(window, "contextMenuStrip"), "OnItemClicked", new ToolStripItemClickedEventArgs(Field<ToolStripMenuItem>(window, item)));
        }

        private static void Mouse(ScadaWindow window, string handler, MouseButtons button, Point at)
        {
            // The canvas is passed as sender, and the point is in canvas coordinates.
            Call(window, handler, window, new MouseEventArgs(button, 1, at.X, at.Y, 0));
        }

        /// <summary>
        /// A left click without a move.
        /// </summary>
        private static void Press(ScadaWindow window, Point at)
        {
            Mouse(window, "OnMouseDown", MouseButtons.Left, at);
            Mouse(window, "OnMouseUp", MouseButtons.Left, at);
        }

        /// <summary>
        /// Presses the left button at from, moves to to and releases it there.
        /// </summary>
        private static void Drag(ScadaWindow window, Point from, Point to)
        {
            Mouse(window, "OnMouseDown", MouseButtons.Left, from);
            Mouse(window, "OnMouseMove", MouseButtons.Left, to);
            Mouse(window, "OnMouseUp", MouseButtons.Left, to);
        }

        private static Point Location(DrawingItem item)
        {
            // Location and SizeOf read the drawing's private location and size fields, which
            // change with drags and with canvas resizes.
            return Field<Point>(item, "location");
        }

        private static Size SizeOf(DrawingItem item)
        {
            return Field<Size>(item, "size");
        }

        private static void Near(float expected, int actual)
        {
            // A range of 2 px either way absorbs the rounding of scaled positions and sizes.
            Assert.InRange(actual, expected - 2, expected + 2);
        }

        private static string NewFolder()
        {
            // Each call makes a new uniquely named temporary folder; the tests delete it with its
            // contents in finally.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "scada-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        private static string Write(string folder, string name, string contents)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, contents);
            return path;
        }
    }
}
