/*
 * Drives the orthodontic analysis screens end to end through their own forms, then checks what
 * reaches the database. NewAnalysis stores a definition with three points, two planes and one
 * angle, a patient and a blank JPEG radiograph, and returns an unsaved Analysis. The tests wrap
 * that analysis in AnalysisProcessor and MainAnalysisForm, place the points with PlacePoints, and
 * read the single angle row with AngleShown, so those calls come in that order. A nested modal
 * dialog is answered by passing the action that opens it together with the action that fills it
 * and presses its OK. The patientId field carries the patient from NewAnalysis to the assertions
 * that look up the patient's analyses.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessObjects;
using OrthoAnalysisBusinessObjects;
using SystemService;
using Xunit;
using Point = OrthoAnalysisBusinessObjects.Point;

namespace SelmeNia.Tests
{
    public class OrthoAnalysisTests : TestDatabase
    {
        /// <summary>
        /// Set by each NewAnalysis call and read when the stored analyses of that patient are
        /// looked up; it stays zero in a test that never calls NewAnalysis.
        /// </summary>
        private int patientId;

        /// <summary>
        /// A saved definition with points A, B, C, planes AB and BC and the angle between them, and
        /// a new analysis of it on a patient's radiograph, as the new-analysis button makes it.
        /// </summary>
        private Analysis NewAnalysis()
        {
            var service = ServiceFactory.Instance.SystemService;
            var definition = new AnalysisDefinition { Name = "Тест", Description = string.Empty };
            foreach (string name in new[] { "A", "B", "C" })
            {
                definition.AddPointDefinition(name, string.Empty);
            }
            // The planes below take points[0], points[1] and points[2] as A, B and C, in the order
            // they were added above.
            var points = definition.PointDefinitions;
            definition.PlaneDefinitions.Add(new PlaneDefinition { Name = "AB", PointDefinition1 = points[0], PointDefinition2 = points[1] });
            definition.PlaneDefinitions.Add(new PlaneDefinition { Name = "BC", PointDefinition1 = points[1], PointDefinition2 = points[2] });
            definition.AddAngleDefinition(new AngleDefinition { Name = "ABC", PlaneDefinition1 = definition.PlaneDefinitions[0], PlaneDefinition2 = definition.PlaneDefinitions[1] });
            // Saving here, before the Analysis is built, gives the definition the
            // AnalysisDefinitionId that the returned analysis refers to.
            definition.Save();

            var patient = new Patient { FirstName = "Мария", LastName = "Иванова" };
            patientId = service.Add(patient);
            string file = Path.Combine(Folder, "ceph.jpg");
            // The bitmap only has to exist as a loadable picture file, because the tests just
            // click on its panel, so its 400 by 300 pixels are left blank.
            using (var bitmap = new Bitmap(400, 300))
            {
                bitmap.Save(file, ImageFormat.Jpeg);
            }
            var radiograph = new PatientRadiograph { PatientId = patientId, PictureFile = file, DisplayName = "Профил", Comments = string.Empty };
            // The radiograph is stored here and its new id is used, but the returned Analysis
            // itself is not saved; saving it is left to each test.
            return new Analysis { PatientId = patientId, RadiographId = service.Add(radiograph), AnalysisDefinitionId = definition.AnalysisDefinitionId };
        }

        /// <summary>Raises a control's event (MouseClick, MouseDown) through its own On... method, as the mouse does.</summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            // The method is looked up on Control by name, and MethodInfo.Invoke dispatches
            // virtually, so an override in the control's own class runs just as a real click would
            // run it.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>Places A, B and C by clicks on the radiograph: AB straight down, BC at 45 degrees to it.</summary>
        private static void PlacePoints(MainAnalysisForm form)
        {
            var drawing = Private<Panel>(form, "drawingPanel");
            // Worked example: A (200,50) and B (200,200) make AB vertical, and C (400,400) lies
            // 200 right and 200 down from B. BC therefore meets AB at 45 degrees, which gives the
            // "45 / 135" the tests expect (the angle and 180 minus it).
            foreach (var click in new[] { new[] { 200, 50 }, new[] { 200, 200 }, new[] { 400, 400 } })
            {
                // The clicks are made in the same order as the definition's points, A, B, C.
                Raise(drawing, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, click[0], click[1], 0));
            }
        }

        private static string AngleShown(MainAnalysisForm form)
        {
            // Assert.Single fails unless the list holds exactly one row, one per angle of the
            // definition. Sub-item 1 holds the shown value, such as "45 / 135".
            return Assert.Single(Private<ListView>(form, "anglesList").Items.Cast<ListViewItem>()).SubItems[1].Text;
        }

        /// <summary>Answers the modal T that open shows, through answer (which presses its OK).</summary>
        private static void Answer<T>(Action open, Action<T> answer) where T : Form
        {
            // The answer callback returns null, so ReadModal's result is thrown away; only what
            // the callback does to the dialog matters.
            OpenForms.ReadModal<T>(open, f => { answer(f); return null; });
        }

        [Fact]
        public void ADefinitionMadeInItsEditorWithPointsPlanesAnAngleAndReorderedRelationsComesBackFromTheDatabase()
        {
            // Starts from an empty, never-stored definition, so every part of it comes from the
            // editor's dialogs.
            using (var editor = new EditAnalysisDefinitionForm { Definition = new AnalysisDefinition() })
            {
                editor.Show();
                Private<TextBox>(editor, "nameText").Text = "Тест";
                foreach (string name in new[] { "A", "B", "C" })
                {
                    Answer<EditPointForm>(() => Private<ToolStripButton>(editor, "addPointButton").PerformClick(), f =>
                    {
                        Private<TextBox>(f, "nameText").Text = name;
                        Private<Button>(f, "okButton").PerformClick();
                    });
                }
                // From is the index of a plane's first point and From + 1 the index of its second,
                // so AB joins points 0 and 1 and BC joins points 1 and 2.
                foreach (var plane in new[] { new { Name = "AB", From = 0 }, new { Name = "BC", From = 1 } })
                {
                    Answer<EditPlaneForm>(() => Private<ToolStripButton>(editor, "addPlaneButton").PerformClick(), f =>
                    {
                        Private<TextBox>(f, "nameText").Text = plane.Name;
                        Private<ComboBox>(f, "point1List").SelectedIndex = plane.From;
                        Private<ComboBox>(f, "point2List").SelectedIndex = plane.From + 1;
                        Private<Button>(f, "okButton").PerformClick();
                    });
                }
                Answer<EditAngleForm>(() => Private<ToolStripButton>(editor, "addAngleButton").PerformClick(), f =>
                {
                    Private<TextBox>(f, "nameText").Text = "ABC";
                    Private<ComboBox>(f, "plane1List").SelectedIndex = 0;
                    Private<ComboBox>(f, "plane2List").SelectedIndex = 1;
                    // This value comes back as the ":90" in the stored angle's check below.
                    Private<NumericUpDown>(f, "maximumNormUpDown").Value = 90;
                    Private<Button>(f, "okButton").PerformClick();
                });
                // Both relations join the same two planes and differ only by name, so the order
                // check below rests on names alone.
                foreach (string name in new[] { "R1", "R2" })
                {
                    Answer<EditRelationForm>(() => Private<ToolStripButton>(editor, "addRelationButton").PerformClick(), f =>
                    {
                        Private<TextBox>(f, "nameText").Text = name;
                        Private<ComboBox>(f, "plane1List").SelectedIndex = 0;
                        Private<ComboBox>(f, "plane2List").SelectedIndex = 1;
                        Private<Button>(f, "okButton").PerformClick();
                    });
                }
                var relations = Private<ListView>(editor, "relationsList");
                // Items[1] is R2, added second; moving it up gives R2, R1, and the check after
                // saving shows that this order is stored.
                relations.Items[1].Selected = true;
                Private<ToolStripButton>(editor, "moveUpRelationButton").PerformClick();
                Assert.Equal(new[] { "R2", "R1" }, relations.Items.Cast<ListViewItem>().Select(i => i.Text));
                Private<Button>(editor, "saveButton").PerformClick();
            }

            // Assert.Single also proves that the editor stored exactly one definition.
            var stored = Assert.Single(AnalysisDefinition.AllAnalysisDefinitions);
            Assert.Equal("Тест", stored.Name);
            Assert.Equal(new[] { "A", "B", "C" }, stored.PointDefinitions.Select(p => p.Name));
            Assert.Equal(new[] { "AB:A-B", "BC:B-C" }, stored.PlaneDefinitions.Select(p => p.Name + ":" + p.PointDefinition1.Name + "-" + p.PointDefinition2.Name));
            var angle = Assert.Single(stored.AngleDefinitions);
            Assert.Equal("ABC:AB-BC:90", angle.Name + ":" + angle.PlaneDefinition1.Name + "-" + angle.PlaneDefinition2.Name + ":" + angle.MaximumNorm);
            Assert.Equal(new[] { "R2", "R1" }, stored.RelationDefinitions.Select(r => r.Name));

            // A point added to the stored definition before its points are loaded follows their ranks.
            var reloaded = ServiceFactory.Instance.SystemService.Find<AnalysisDefinition>().Single();
            reloaded.AddPointDefinition("D", string.Empty);
            // Worked example: the stored A, B and C hold ranks 0, 1 and 2, so D has to get rank 3
            // rather than restart at 0.
            Assert.Equal(new[] { 0, 1, 2, 3 }, reloaded.PointDefinitions.Select(p => p.Rank));
        }

        [Fact]
        public void TheSavedDefinitionOpenedAgainRefusesToDeleteAPointAPlaneUsesAndAPlaneAnAngleUses()
        {
            // Only the stored definition matters here; the returned analysis is discarded.
            NewAnalysis();
            using (var main = new MainForm())
            {
                // The dialogs are nested: the outer call opens the definitions list from the main
                // menu handler, and the inner one opens the editor. The string built inside comes
                // back out as the outer result.
                string refusals = OpenForms.ReadModal<AnalysisDefinitionForm>(() => Invoke(main, "analysisDefinitionsItem_Click"), definitions =>
                {
                    Private<ListView>(definitions, "analysisListView").Items[0].Selected = true;
                    return OpenForms.ReadModal<EditAnalysisDefinitionForm>(Private<ToolStripButton>(definitions, "editDefinitionButton").PerformClick, editor =>
                    {
                        // Point A is used by plane AB, and plane AB by angle ABC, so both deletes
                        // are refused. Each refusal is a message box whose text is captured
                        // instead of shown.
                        Private<ListView>(editor, "pointList").Items[0].Selected = true;
                        string point = OpenForms.ReadMessageBox(Private<ToolStripButton>(editor, "deletePointButton").PerformClick);
                        Private<ListView>(editor, "planesList").Items[0].Selected = true;
                        // The two texts are joined with " | " so that one assertion checks both of
                        // them, in order.
                        return point + " | " + OpenForms.ReadMessageBox(Private<ToolStripButton>(editor, "deletePlaneButton").PerformClick);
                    });
                });
                Assert.Equal("Не можете да изтриете тази точка тъй като тя участва в равнини | Не можете да изтриете тази равнина тъй като тя участва в ъгли или отношения", refusals);
            }
        }

        [Fact]
        public void CopyingAnglesAsksForThePlanesTooAndThenCopiesTheWholeDefinition()
        {
            // Stores the source definition (A, B, C, planes AB and BC, angle ABC) that the copy
            // dialog offers.
            NewAnalysis();
            // The copy button is offered only for a definition not yet stored.
            var target = new AnalysisDefinition();
            using (var editor = new EditAnalysisDefinitionForm { Definition = target })
            {
                editor.Show();
                Private<TextBox>(editor, "nameText").Text = "Цел";
                string refusal = null;
                Answer<CopyAnalysisDefinitionForm>(() => Private<Button>(editor, "copyFromButton").PerformClick(), f =>
                {
                    Private<CheckBox>(f, "anglesCheck").Checked = true;
                    // With angles ticked and planes not, OK is refused with a message. Ticking
                    // planes and pressing OK again then performs the copy.
                    refusal = OpenForms.ReadMessageBox(Private<Button>(f, "okButton").PerformClick);
                    Private<CheckBox>(f, "planesCheck").Checked = true;
                    Private<Button>(f, "okButton").PerformClick();
                });
                Assert.Equal("За да копирате ъгли или отношения трябва да маркирате и равнините", refusal);
                // Copied again without the planes, the copied planes and angle would keep replaced points.
                Answer<CopyAnalysisDefinitionForm>(() => Private<Button>(editor, "copyFromButton").PerformClick(), f =>
                {
                    refusal = OpenForms.ReadMessageBox(Private<Button>(f, "okButton").PerformClick);
                    // Cancel closes the dialog without copying, so the target keeps what the first
                    // copy gave it.
                    Private<Button>(f, "cancelButton").PerformClick();
                });
                Assert.Equal("Дефиницията вече има равнини, ъгли или отношения. Маркирайте и тях, за да бъдат заменени заедно с точките", refusal);
                Private<Button>(editor, "saveButton").PerformClick();
            }

            // Saving through the editor gives target its id, and the lookup by that id tells the
            // copy apart from the source definition.
            var copied = AnalysisDefinition.AllAnalysisDefinitions.Single(d => d.AnalysisDefinitionId == target.AnalysisDefinitionId);
            Assert.Equal(new[] { "A", "B", "C" }, copied.PointDefinitions.Select(p => p.Name));
            Assert.Equal(new[] { "AB", "BC" }, copied.PlaneDefinitions.Select(p => p.Name));
            Assert.Equal("ABC:AB-BC", string.Join(",", copied.AngleDefinitions.Select(a => a.Name + ":" + a.PlaneDefinition1.Name + "-" + a.PlaneDefinition2.Name)));
        }

        [Fact]
        public void ANewAnalysisPlacesThePointsByClicksShowsTheAngleAndIsSavedWithItsPoints()
        {
            using (var form = new MainAnalysisForm(new AnalysisProcessor.AnalysisProcessor(NewAnalysis())))
            {
                form.Show();
                PlacePoints(form);
                Assert.Equal("45 / 135", AngleShown(form));
                Private<ToolStripButton>(form, "saveButton").PerformClick();

                // Stored points are in a standard scale converted from panel pixels by the panel's
                // width. The expected values are therefore computed with the same OrthoScale call
                // rather than written as fixed numbers.
                int width = Private<Panel>(form, "drawingPanel").Width;
                Func<int, int> standard = v => OrthoScale.ConvertToStandard(width, v);
                // Assert.Single shows that one save added exactly one analysis for the patient.
                var stored = Assert.Single(Analysis.GetPatientAnalysis(patientId));
                Assert.Equal(new[] { standard(200) + "," + standard(50), standard(200) + "," + standard(200), standard(400) + "," + standard(400) },
                    stored.Points.Select(p => p.X + "," + p.Y));
            }
        }

        [Fact]
        public void TheRecentAnalysesMenuReopensTheSavedAnalysisWithItsPoints()
        {
            var analysis = NewAnalysis();
            var pointDefinitions = analysis.Definition.PointDefinitions;
            // These standard coordinates repeat the clicked shape: A to B is vertical, and B to C
            // is 2000 right and 2000 down. The reopened analysis should therefore again show 45 /
            // 135.
            analysis.Points.Add(new Point { Definition = pointDefinitions[0], X = 1000, Y = 500 });
            analysis.Points.Add(new Point { Definition = pointDefinitions[1], X = 1000, Y = 2000 });
            analysis.Points.Add(new Point { Definition = pointDefinitions[2], X = 3000, Y = 4000 });
            analysis.Save();
            // The main form switches the thread to its own culture and keeps caches of small tables
            // for the whole process; the other tests keep their culture and their own databases.
            var thread = System.Threading.Thread.CurrentThread;
            var culture = thread.CurrentCulture;
            var uiCulture = thread.CurrentUICulture;
            // The finally block restores the cultures and clears the caches even when an assertion
            // fails.
            try
            {
                using (var main = new MainForm())
                {
                    // The menu runs a loop of its own while it is open (Mono tracks it on the form, and
                    // raises Idle in it): its items are read there and the menu closed, then one is clicked.
                    MenuItem[] items = null;
                    EventHandler read = null;
                    read = delegate
                    {
                        // The handler removes itself first, so it runs only once, on the first
                        // idle moment of the menu's loop.
                        Application.Idle -= read;
                        // ActiveTracker and TopMenu are non-public members reached by reflection;
                        // the non-public Hide then closes the menu so OnMouseDown can return.
                        object tracker = typeof(Control).GetProperty("ActiveTracker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                        var menu = (ContextMenu)tracker.GetType().GetField("TopMenu").GetValue(tracker);
                        items = menu.MenuItems.Cast<MenuItem>().ToArray();
                        typeof(ContextMenu).GetMethod("Hide", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, null);
                    };
                    Application.Idle += read;
                    Raise(Private<Button>(main, "recentAnalysisButton"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    // Removed again in case Idle never fired, so the handler cannot run later in
                    // another test.
                    Application.Idle -= read;

                    // Exactly one saved analysis, so exactly one menu item; its text ends with the
                    // definition name "Тест".
                    var item = Assert.Single(items);
                    Assert.EndsWith("] Тест", item.Text);
                    // Clicking the item opens MainAnalysisForm modally. Reading "45 / 135" there
                    // shows that the saved points were loaded back.
                    Assert.Equal("45 / 135", OpenForms.ReadModal<MainAnalysisForm>(item.PerformClick, AngleShown));
                }
            }
            finally
            {
                thread.CurrentCulture = culture;
                thread.CurrentUICulture = uiCulture;
                Private<System.Collections.ArrayList>(SmallCacheHolder.Instance, "caches").Clear();
            }
        }

        [Fact]
        public void RotatingAPlaneChangesTheAngleAndUndoRestoresIt()
        {
            using (var form = new MainAnalysisForm(new AnalysisProcessor.AnalysisProcessor(NewAnalysis())))
            {
                form.Show();
                PlacePoints(form);
                // Each call opens the rotation dialog and picks the plane at index 1 and 60 in the
                // angle list. Clicking the label performs the rotation.
                Action rotate = () => Answer<PlaneRotationForm>(() => Private<ToolStripButton>(form, "planeRotationButton").PerformClick(), f =>
                {
                    Private<ComboBox>(f, "planeToRotateList").SelectedIndex = 1;
                    Private<ComboBox>(f, "angleList").SelectedItem = 60;
                    OpenForms.Click(f, "rotateLabel");
                });
                var undo = Private<ToolStripButton>(form, "undoButton");
                rotate();

                // The shown text is parsed, and the comparison uses precision 1, which rounds both
                // values to one decimal place.
                Assert.Equal(60, double.Parse(AngleShown(form).Split('/')[0]), 1);
                // A single undo removes the rotation and brings back the clicked angle.
                undo.PerformClick();
                Assert.Equal("45 / 135", AngleShown(form));

                // Saved and then undone, the analysis is no longer the saved one: closing asks.
                rotate();
                Private<ToolStripButton>(form, "saveButton").PerformClick();
                undo.PerformClick();
                // Closing the form raises the save prompt, and ReadMessageBox captures its text.
                Assert.Equal("Анализът е променен. Да се запише ли?", OpenForms.ReadMessageBox(form.Close));
                // That rotation replaced the undone one, so after the three placed points nothing
                // is left to undo.
                for (int i = 0; i < 3; i++)
                {
                    undo.PerformClick();
                }
                // Three undos remove the three placed points, after which the button is disabled.
                Assert.False(undo.Enabled);
            }
        }
    }
}
