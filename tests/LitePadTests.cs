/*
 * Tests the LitePad editor end to end through its own menus and toolbar. A Windows Forms timer
 * polls every 100 ms for the newest modal dialog and answers it with the next queued action. The
 * dialogs run inside calls that block until they close, so the timer's ticks arrive through the
 * dialog's own message loop. Message box texts are read from a private field and collected in
 * order, so tests can compare them. TearDown fails a test when a dialog opened with nothing
 * queued, or when a queued answer was left unused. StartTest instead runs the program's entry
 * point and inspects the window from a single timer tick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace LitePad.Tests
{
	/// <summary>
	/// Drives the main form as a user would: menu items and toolbar buttons through PerformClick,
	/// each modal dialog answered in turn by the next queued answer.
	/// </summary>
	[TestFixture]
	public class LitePadTests
	{
		/// <summary>
		/// Title expected for a new or cleared document; a saved document's title is checked
		/// separately and carries no version suffix.
		/// </summary>
		const string Untitled = "Untitled - LitePad (v0.01)";
		/// <summary>
		/// Reaches private instance members of the dialog classes: msgbox_text, internalcolor and
		/// OnClick.
		/// </summary>
		const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
		LitePad form;
		RichTextBox text;
		System.Windows.Forms.Timer watcher;
		/// <summary>
		/// One answer is consumed per dialog, first in, first out.
		/// </summary>
		Queue<Action<Form>> answers;
		List<string> messages;
		/// <summary>
		/// The dialog already answered, so later ticks while it stays open do not answer it again.
		/// </summary>
		Form answered;
		/// <summary>
		/// unexpected holds the title of a dialog that opened while the queue was empty.
		/// </summary>
		string unexpected, dir;
		
		[SetUp]
		public void SetUp()
		{
			form = new LitePad();
			// The form is shown so that its controls exist and modal dialogs have a visible owner.
			form.Show();
			text = (RichTextBox)form.Controls["txtSpc"];
			answers = new Queue<Action<Form>>();
			messages = new List<string>();
			answered = null;
			unexpected = null;
			// Each test gets a fresh folder with a random name, and TearDown deletes it.
			dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			watcher = new System.Windows.Forms.Timer { Interval = 100 };
			watcher.Tick += AnswerDialog;
			watcher.Start();
		}
		
		[TearDown]
		public void TearDown()
		{
			// The timer is disposed first so that no tick can act on a form that is being
			// disposed. The asserts come after cleanup, so a failed check still leaves no timer or
			// window behind.
			watcher.Dispose();
			form.Dispose();
			Directory.Delete(dir, true);
			Assert.IsNull(unexpected, "a dialog opened that the test did not expect");
			Assert.AreEqual(0, answers.Count, "a dialog that the test expected did not open");
		}
		
		void AnswerDialog(object sender, EventArgs e)
		{
			// Of all modal forms open, the one opened last is the one waiting for an answer.
			Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
			if (dialog == null || dialog == answered)
				return;
			answered = dialog;
			// Mono shows its file dialogs in one form: it is a new dialog once it has been hidden.
			dialog.VisibleChanged += delegate { answered = null; };
			// Only message boxes have this field; for any other dialog it is null and nothing is
			// recorded.
			FieldInfo message = dialog.GetType().GetField("msgbox_text", Hidden);
			if (message != null)
				messages.Add((string)message.GetValue(dialog));
			if (answers.Count > 0)
				answers.Dequeue()(dialog);
			else
			{
				// Closing the surprise dialog lets the blocked call return instead of hanging;
				// TearDown then reports its title.
				unexpected = dialog.Text;
				dialog.Close();
			}
		}
		
		void Answer(params Action<Form>[] steps)
		{
			foreach (Action<Form> step in steps)
				answers.Enqueue(step);
		}
		
		/// <summary>
		/// Yields every descendant depth first, each parent before its children, so controls nested
		/// in panels are found too.
		/// </summary>
		static IEnumerable<Control> Controls(Control parent)
		{
			foreach (Control child in parent.Controls)
				foreach (Control control in new[] { child }.Concat(Controls(child)))
					yield return control;
		}
		
		static Action<Form> Press(string button)
		{
			// First throws if no button has exactly this text; the exception is raised inside the
			// timer tick, not in the test body.
			return dialog => Controls(dialog).OfType<Button>().First(b => b.Text == button).PerformClick();
		}
		
		static Action<Form> FileName(string path)
		{
			return dialog => {
				// The editable drop-down is the file dialog's name box. After the path is typed, a
				// dialog titled "Open" gets Open pressed and any other title, such as "Save As",
				// gets Save.
				Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				Press(dialog.Text == "Open" ? "Open" : "Save")(dialog);
			};
		}
		
		MenuItem Menu(string top, string item)
		{
			// Both levels match on exact menu text, so an ellipsis must be included, as in
			// "Open...".
			return form.Menu.MenuItems.Cast<MenuItem>().First(m => m.Text == top).MenuItems.Cast<MenuItem>().First(m => m.Text == item);
		}
		
		ToolStripItem Button(string name)
		{
			return ((ToolStrip)form.Controls["buttonStrip"]).Items[name];
		}
		
		void Use(bool toolbar, string top, string item, string button)
		{
			// The button name is ignored when toolbar is false, which is why menu-only cases pass
			// null.
			if (toolbar)
				Button(button).PerformClick();
			else
				Menu(top, item).PerformClick();
		}
		
		string Write(string name, string content)
		{
			string path = Path.Combine(dir, name);
			File.WriteAllText(path, content);
			return path;
		}
		
		[TestCase("New", "newStripBtn")]
		[TestCase("New", null)]
		[TestCase("Delete All", null)]
		public void NewAsksToSaveThenClears(string item, string button)
		{
			Action clear = () => Use(button != null, item == "New" ? "File" : "Edit", item, button);
			text.Text = "kept";
			form.Text = "named - LitePad";
			// Cancel at the save prompt leaves both text and title as they were.
			Answer(Press("Cancel"));
			clear();
			Assert.AreEqual("kept", text.Text);
			Assert.AreEqual("named - LitePad", form.Text);
			// Yes at the prompt followed by Cancel in the file dialog also abandons the clear.
			Answer(Press("Yes"), Press("Cancel"));
			clear();
			Assert.AreEqual("kept", text.Text);
			Assert.AreEqual("named - LitePad", form.Text);
			
			string path = Path.Combine(dir, "saved.txt");
			// Yes followed by a file name saves the old text, then clears the document and resets
			// the title.
			Answer(Press("Yes"), FileName(path));
			clear();
			Assert.AreEqual("kept", File.ReadAllText(path));
			Assert.AreEqual("", text.Text);
			Assert.AreEqual(Untitled, form.Text);
			
			text.Text = "dropped";
			form.Text = "named - LitePad";
			Answer(Press("No"));
			clear();
			Assert.AreEqual("", text.Text);
			Assert.AreEqual(Untitled, form.Text);
		}
		
		[TestCase(false)]
		[TestCase(true)]
		public void OpenLoadsPlainTextAndFirstSavesAModifiedNamedDocument(bool toolbar)
		{
			// The first file begins like RTF, yet it must load verbatim, which shows that Open
			// reads plain text.
			string first = Write("first.txt", "{\\rtf1 one}\ntwo");
			string second = Write("second.txt", "three\nfour");
			text.Text = "draft";
			text.Modified = true;
			// An unnamed, modified draft gets Yes at the prompt and then Cancel in the save
			// dialog, so the open never happens.
			Answer(Press("Yes"), Press("Cancel"));
			Use(toolbar, "File", "Open...", "openStripBtn");
			Assert.AreEqual("draft", text.Text);
			Assert.AreEqual(Untitled, form.Text);
			// With Modified cleared no save prompt is expected, so the queue holds only the open
			// dialog's answer.
			text.Modified = false;
			
			Answer(FileName(first));
			Use(toolbar, "File", "Open...", "openStripBtn");
			Assert.AreEqual("{\\rtf1 one}\ntwo", text.Text);
			Assert.AreEqual(first + " - LitePad (v0.01)", form.Text);
			
			text.Text = "changed";
			text.Modified = true;
			// Two prompts are answered Yes before the open dialog receives the second file; the
			// first file must end up holding the edited text.
			Answer(Press("Yes"), Press("Yes"), FileName(second));
			Use(toolbar, "File", "Open...", "openStripBtn");
			Assert.AreEqual("changed", File.ReadAllText(first));
			Assert.AreEqual("three\nfour", text.Text);
			Assert.AreEqual(second + " - LitePad (v0.01)", form.Text);
		}
		
		[TestCase(false)]
		[TestCase(true)]
		public void SaveWritesPlainTextAndTitlesThePath(bool toolbar)
		{
			string path = Path.Combine(dir, "saved.txt");
			text.Text = "first\nsecond";
			text.SelectAll();
			// The text is bolded, yet the file must contain only the characters.
			text.SelectionFont = new Font(text.Font, FontStyle.Bold);
			Answer(FileName(path));
			Use(toolbar, "File", "Save", "saveStripBtn");
			Assert.AreEqual("first\nsecond", File.ReadAllText(path));
			Assert.AreEqual(path + " - LitePad", form.Text);
		}
		
		[Test]
		public void PrintSendsOnePageToTheDefaultPrinter()
		{
			// Print jobs are read from a "spool" folder that sits beside the path in CUPS_SERVER,
			// and job data files start with "d".
			string spool = Path.Combine(Path.GetDirectoryName(Environment.GetEnvironmentVariable("CUPS_SERVER")), "spool");
			int before = Directory.GetFiles(spool, "d*").Length;
			text.Text = "first line\nsecond line";
			Menu("File", "Print").PerformClick();
			string[] jobs = Directory.GetFiles(spool, "d*");
			// Waits up to 100 times 100 ms, until a new file exists and the last file by name ends
			// its PostScript with %%EOF.
			for (int wait = 0; wait < 100 && !(jobs.Length > before && File.ReadAllText(jobs.Max()).Contains("%%EOF")); wait++)
			{
				Thread.Sleep(100);
				jobs = Directory.GetFiles(spool, "d*");
			}
			Assert.AreEqual(before + 1, jobs.Length);
			string page = File.ReadAllText(jobs.Max());
			// Exactly one DSC "%%Page:" line at a line start means one printed page.
			Assert.AreEqual(1, Regex.Matches(page, "^%%Page:", RegexOptions.Multiline).Count);
			StringAssert.Contains("%%BeginResource: font", page, "the page holds text");
		}
		
		[Test]
		public void ExitCancelStaysAndNoCloses()
		{
			// Even an untouched, empty document produces the exit prompt, as the queued answers
			// require.
			Answer(Press("Cancel"));
			Menu("File", "Exit").PerformClick();
			Assert.IsFalse(form.IsDisposed);
			Assert.IsTrue(form.Visible);
			Answer(Press("Yes"), Press("Cancel"));
			Menu("File", "Exit").PerformClick();
			Assert.IsFalse(form.IsDisposed);
			
			Answer(Press("No"));
			Menu("File", "Exit").PerformClick();
			// No closes the form without saving, which disposes it.
			Assert.IsTrue(form.IsDisposed);
		}
		
		[TestCase(false)]
		[TestCase(true)]
		public void UndoAndRedoAreEnabledByTheFirstChange(bool toolbar)
		{
			ToolStripItem undoButton = Button("undoStripBtn"), redoButton = Button("redoStripBtn");
			MenuItem undo = Menu("Edit", "Undo"), redo = Menu("Edit", "Redo");
			Assert.IsFalse(undo.Enabled || redo.Enabled || undoButton.Enabled || redoButton.Enabled);
			text.SelectedText = "typed";
			// The first change enables Undo and Redo together, on both the menu and the toolbar.
			Assert.IsTrue(undo.Enabled && redo.Enabled && undoButton.Enabled && redoButton.Enabled);
			
			Use(toolbar, "Edit", "Undo", "undoStripBtn");
			Assert.AreEqual("", text.Text);
			Use(toolbar, "Edit", "Redo", "redoStripBtn");
			Assert.AreEqual("typed", text.Text);
		}
		
		[TestCase(false)]
		[TestCase(true)]
		public void CutCopyAndPasteMoveAWordThroughTheClipboard(bool toolbar)
		{
			text.Text = "one two";
			// Selects "one " (4 characters); cutting it leaves "two", and pasting at offset 3
			// appends it.
			text.Select(0, 4);
			Use(toolbar, "Edit", "Cut", "cutStripBtn");
			Assert.AreEqual("two", text.Text);
			text.Select(3, 0);
			Use(toolbar, "Edit", "Paste", "pasteStripBtn");
			// Mono's paste of the copied RTF ends with a line break of its own.
			Assert.AreEqual("twoone ", text.Text.Replace("\n", ""));
			
			text.Select(0, 3);
			Use(toolbar, "Edit", "Copy", "copyStripBtn");
			text.Select(0, 0);
			Use(toolbar, "Edit", "Paste", "pasteStripBtn");
			// Copying "two" and pasting it at offset 0 gives "twotwoone ".
			Assert.AreEqual("twotwoone ", text.Text.Replace("\n", ""));
		}
		
		[Test]
		public void SelectAllSelectsTheTextOrSaysTheDocumentIsEmpty()
		{
			Answer(Press("OK"));
			Menu("Edit", "Select All").PerformClick();
			// Compared exactly, so this message box must be the only one.
			CollectionAssert.AreEqual(new[] { "Now, why would you want to select a blank space? ;)" }, messages);
			
			text.Text = "all of it";
			Menu("Edit", "Select All").PerformClick();
			Assert.AreEqual("all of it", text.SelectedText);
		}
		
		[Test]
		public void TimeDateInsertsTheStampAtTheCaretAndMovesTheCaretPastIt()
		{
			text.Text = "abcd";
			text.SelectionStart = 2;
			// The stamp is built before and after the click so that a minute rolling over between
			// them still passes.
			string before = DateTime.Now.ToShortTimeString() + " " + DateTime.Now.ToShortDateString();
			Menu("Edit", "Time/Date").PerformClick();
			string after = DateTime.Now.ToShortTimeString() + " " + DateTime.Now.ToShortDateString();
			Assert.That(text.Text, Is.EqualTo("ab" + before + "cd").Or.EqualTo("ab" + after + "cd"));
			// The caret must land just past the stamp, with only "cd" after it.
			Assert.AreEqual(text.TextLength - 2, text.SelectionStart);
		}
		
		[Test]
		public void WordWrapAndStatusBarToggleWithTheirCheckMarks()
		{
			MenuItem wrap = Menu("Format", "Word Wrap"), bar = Menu("View", "Status Bar");
			Control status = form.Controls["statusBar"];
			// Both items start on, so the first pass of clicks turns all four values off and the
			// second turns them back on.
			foreach (bool on in new[] { false, true })
			{
				wrap.PerformClick();
				bar.PerformClick();
				Assert.AreEqual(new[] { on, on, on, on }, new[] { wrap.Checked, text.WordWrap, bar.Checked, status.Visible });
			}
		}
		
		[Test]
		public void FontAndColoursReachTheTextBox()
		{
			text.Text = "styled";
			text.SelectAll();
			Answer(dialog => {
				// The size list is the list box whose last entry is "72"; selecting that entry
				// should give 72 pt.
				ListBox sizes = Controls(dialog).OfType<ListBox>().First(l => l.Items.Count > 0 && l.Items[l.Items.Count - 1].ToString() == "72");
				sizes.SelectedIndex = sizes.Items.Count - 1;
				Press("OK")(dialog);
			});
			Menu("Format", "Font...").PerformClick();
			Assert.AreEqual(72, text.SelectionFont.Size);
			
			Color chosen = Color.Empty;
			Action<Form> pick = dialog => {
				// Picks the eleventh colour swatch, reads its colour, and clicks it through its
				// protected OnClick.
				Control swatch = Controls(dialog).Where(c => c.GetType().Name == "SmallColorControl").ElementAt(10);
				chosen = (Color)swatch.GetType().GetField("internalcolor", Hidden).GetValue(swatch);
				swatch.GetType().GetMethod("OnClick", Hidden).Invoke(swatch, new object[] { EventArgs.Empty });
				Press("OK")(dialog);
			};
			Answer(pick);
			Menu("Format", "Font Color").PerformClick();
			Assert.AreEqual(chosen, text.ForeColor);
			// The foreground is reset so the next step can show that Background Color leaves it
			// alone.
			text.ForeColor = Color.Black;
			Answer(pick);
			Menu("Format", "Background Color").PerformClick();
			Assert.AreEqual(chosen, text.BackColor);
			Assert.AreEqual(Color.Black, text.ForeColor);
		}
		
		[Test]
		public void StatusLineShowsLinesAndCharacters()
		{
			text.Text = "ab\ncd";
			// "ab\ncd" has 2 lines and 5 characters, the newline included.
			Assert.AreEqual("Line: 2 Cols: 5", ((StatusStrip)form.Controls["statusBar"]).Items["linesStatusLabel"].Text);
		}
		
		[Test]
		public void SearchClearsThePlaceholderAndEndsOnOverlappingMatches()
		{
			ToolStripTextBox box = (ToolStripTextBox)Button("txtsearch");
			Assert.AreEqual("Search...", box.Text);
			// Clicking the box clears the "Search..." placeholder and its italic style.
			box.PerformClick();
			Assert.AreEqual("", box.Text);
			Assert.IsFalse(box.Font.Italic);
			
			text.Text = "aaa";
			text.SelectAll();
			text.SelectionFont = new Font(text.Font, FontStyle.Bold);
			// "aa" matches "aaa" at offsets 0 and 1, two overlapping matches; the click must still
			// return and leave the text unchanged.
			box.Text = "aa";
			Button("searchStripBtn").PerformClick();
			Assert.AreEqual("aaa", text.Text);
			text.SelectAll();
			Assert.IsFalse(text.SelectionFont.Bold, "the search starts from unformatted text");
		}
		
		[Test]
		public void AboutShowsTheNameAndVersionAndCloses()
		{
			string[] shown = null;
			Answer(dialog => {
				shown = Controls(dialog).OfType<Label>().Select(l => l.Text).ToArray();
				Press("OK")(dialog);
			});
			Menu("Help", "About LitePad").PerformClick();
			// Labels are compared in control order: the name first, then the running assembly's
			// version.
			CollectionAssert.AreEqual(new[] { "LitePad", "Version " + typeof(LitePad).Assembly.GetName().Version }, shown);
			Assert.IsFalse(Application.OpenForms.OfType<About>().Any());
		}
		
		[Test]
		public void LatestNewsShowsWhatThisVersionOffersAndCloses()
		{
			string news = null;
			Answer(dialog => {
				news = Controls(dialog).OfType<TextBox>().Single().Text;
				Press("Close")(dialog);
			});
			Menu("Help", "Latest News").PerformClick();
			StringAssert.StartsWith("LitePad v0.01", news);
			Assert.IsFalse(Application.OpenForms.OfType<LatestNews>().Any());
		}
		
		void Feed(string xml)
		{
			// Replaces update.xml in the folder named by UPDATES_ROOT, from which these tests
			// expect Check for Updates to take its answer.
			File.WriteAllText(Path.Combine(Environment.GetEnvironmentVariable("UPDATES_ROOT"), "update.xml"), xml);
		}
		
		[Test]
		public void CheckForUpdatesOffersANewerVersionOrSaysItIsUpToDate()
		{
			Feed("<litepad><version>99.0</version><url>http://updates.example/new.zip</url></litepad>");
			Answer(Press("No"));
			Menu("Help", "Check for Updates").PerformClick();
			Feed("<litepad><version>" + typeof(LitePad).Assembly.GetName().Version + "</version></litepad>");
			Answer(Press("OK"));
			Menu("Help", "Check for Updates").PerformClick();
			CollectionAssert.AreEqual(new[] { "A new version of LitePad is available for download. Do you want to download it now?", "LitePad is up to date." }, messages);
		}
		
		[Test]
		public void CheckForUpdatesReportsAFeedThatCannotBeRead()
		{
			// A version that cannot be parsed and a missing feed file must both produce the same
			// error message.
			Feed("<litepad><version>not a version</version></litepad>");
			Answer(Press("OK"));
			Menu("Help", "Check for Updates").PerformClick();
			File.Delete(Path.Combine(Environment.GetEnvironmentVariable("UPDATES_ROOT"), "update.xml"));
			Answer(Press("OK"));
			Menu("Help", "Check for Updates").PerformClick();
			CollectionAssert.AreEqual(new[] { "Error fetching update.", "Error fetching update." }, messages);
		}
	}
	
	/// <summary>
	/// Has no SetUp, so the startup path runs without the dialog-answering timer.
	/// </summary>
	[TestFixture]
	public class StartTest
	{
		[Test]
		public void StartOpensTheMainWindowWithItsMenusAndToolbar()
		{
			string title = null;
			string[] menus = null;
			bool images = false;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate {
				// The timer is disposed on its first tick, so the window is inspected and closed
				// only once.
				timer.Dispose();
				LitePad started = Application.OpenForms.OfType<LitePad>().Single();
				title = started.Text;
				menus = started.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray();
				// Only ToolStripButtons are checked, so the search text box needs no image.
				images = ((ToolStrip)started.Controls["buttonStrip"]).Items.OfType<ToolStripButton>().All(b => b.Image != null);
				started.Close();
			};
			timer.Start();
			// Runs Main, which blocks in Application.Run until the tick closes the window; the
			// asserts below then read what the tick captured.
			typeof(LitePad).Assembly.EntryPoint.Invoke(null, null);
			Assert.AreEqual("Untitled - LitePad (v0.01)", title);
			CollectionAssert.AreEqual(new[] { "File", "Edit", "Format", "View", "Help" }, menus);
			Assert.IsTrue(images);
		}
	}
}
