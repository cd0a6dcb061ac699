using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Repositories.Models;
using Xunit;

// The jobs start the one program of this process in turn.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PROLandscape.Tests
{
    /// <summary>
    /// Runs one menu job of the main window with the user's input given as steps: the job's menu
    /// item is clicked, then each step acts on the dialog on top (a form, or null when none is
    /// open) and returns true once it has done its part. A message box that no step takes is an
    /// error of the job; its text is returned. The main window closes when the steps are done.
    /// The program starts through its own Main, behind its registration check. Each test gets a
    /// fresh data folder.
    /// </summary>
    public abstract class FormsJob : IDisposable
    {
        private readonly string databasePath = Settings.DatabasePath;
        private readonly string backupPath = Settings.BackupPath;
        private readonly bool isVirgin = Settings.IsVirgin;
        private readonly bool firstTimeUse = Settings.FirstTimeUse;
        private readonly bool showOverrideWarning = Settings.ShowOverrideWarning;
        private readonly string defaultTemplates = Settings.DefaultTemplates;
        private readonly int climateZone = Settings.ClimateZone;
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "FormsJobs", Guid.NewGuid().ToString("N"));

        protected FormsJob()
        {
            Environment.SetEnvironmentVariable("ODBCSYSINI", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database"));
            Settings.DatabasePath = Path.Combine(Folder, "Database") + Path.DirectorySeparatorChar;
            Settings.BackupPath = Path.Combine(Folder, "Backup");
            Directory.CreateDirectory(Settings.BackupPath);
            Settings.IsVirgin = false;
            Settings.FirstTimeUse = false;
            // A fresh database is due for its first backup; taken here, the start asks nothing.
            using (var data = new DataService())
            {
                data.SetBackupInterval(30);
                Assert.True(data.Backup().Result);
            }
        }

        public void Dispose()
        {
            Settings.DatabasePath = databasePath;
            Settings.BackupPath = backupPath;
            Settings.IsVirgin = isVirgin;
            Settings.FirstTimeUse = firstTimeUse;
            Settings.ShowOverrideWarning = showOverrideWarning;
            Settings.DefaultTemplates = defaultTemplates;
            Settings.ClimateZone = climateZone;
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }

        /// <summary>
        /// The one thread (STA) on which every job's windows run, one job after another: Mono's
        /// WinForms keeps its message queue per thread.
        /// </summary>
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> UiThread = StartUiThread();

        private static System.Collections.Concurrent.BlockingCollection<Action> StartUiThread()
        {
            var jobs = new System.Collections.Concurrent.BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                foreach (Action job in jobs.GetConsumingEnumerable())
                {
                    job();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return jobs;
        }

        /// <summary>Runs the action on the windows' thread and waits for it.</summary>
        internal static void OnUiThread(Action act)
        {
            Exception failure = null;
            var done = new ManualResetEventSlim();
            UiThread.Add(() =>
            {
                try { act(); } catch (Exception ex) { failure = ex; }
                done.Set();
            });
            // A job whose windows never close (Mono may not end a dialog that is closed) fails
            // here rather than holding up the run.
            if (!done.Wait(TimeSpan.FromMinutes(3))) throw new TimeoutException("the job's windows did not close");
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>What went wrong in the running job (message boxes, failed steps).</summary>
        private static List<string> Errors;

        /// <summary>Runs a step's act after the timer's tick (it may open another dialog); a failure is noted.</summary>
        private static void Later(Control control, Action act)
        {
            control.BeginInvoke(new Action(() =>
            {
                try
                {
                    act();
                }
                catch (Exception ex)
                {
                    Errors.Add(ex.Message);
                    Form form = control as Form;
                    if (form != null && form != Main) form.Close();
                }
            }));
        }

        /// <summary>The main window of the running job.</summary>
        protected static MainForm Main;

        /// <summary>
        /// Clicks the main window's menu item (its field name in MainForm) and plays the steps.
        /// Returns the texts of message boxes no step took.
        /// </summary>
        protected static List<string> Run(string menuItem, params Func<Form, bool>[] steps)
        {
            return Start(menuItem == null ? new string[0] : new[] { "-embedding" }, menuItem, steps);
        }

        /// <summary>Types the keys into the main window (a job with no menu item) and plays the steps.</summary>
        protected static List<string> Run(Keys keys, params Func<Form, bool>[] steps)
        {
            return Play(new[] { "-embedding" }, () => PressKeys(keys), steps);
        }

        /// <summary>As Run, with the program started on the command line (the planner's starts).</summary>
        protected static List<string> Start(string[] commandLine, string menuItem, params Func<Form, bool>[] steps)
        {
            return Play(commandLine, menuItem == null ? null : (Action)(() => MenuItem(menuItem).PerformClick()), steps);
        }

        /// <summary>Starts the program with the command line, does the start act (none: the job is the start itself) and plays the steps.</summary>
        private static List<string> Play(string[] commandLine, Action start, Func<Form, bool>[] steps)
        {
            var errors = Errors = new List<string>();
            Exception failure = null;
            OnUiThread(() =>
            {
                try
                {
                    Main = null;
                    var earlier = Application.OpenForms.Cast<Form>().ToList();
                    int step = 0;
                    // Without a start act the job is the start itself (its startup dialog).
                    bool clicked = start == null;
                    DateTime deadline = DateTime.Now.AddSeconds(60);
                    var timer = new System.Windows.Forms.Timer { Interval = 150 };
                    timer.Tick += (s, e) =>
                    {
                      try
                      {
                        // Past the deadline the job is stopped: every window is closed, the main one last.
                        if (DateTime.Now > deadline)
                        {
                            if (errors.Count == 0 || !errors[errors.Count - 1].StartsWith("timeout"))
                            {
                                errors.Add("timeout at step " + step + ", top: " + (Top() == null ? "none" : Top().GetType().Name));
                            }
                            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                            {
                                f.Close();
                            }
                            if (DateTime.Now > deadline.AddSeconds(10))
                            {
                                Application.ExitThread();
                            }
                            return;
                        }
                        Main = Main ?? Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => !earlier.Contains(f));
                        if (Main == null)
                        {
                            return;
                        }
                        Form top = Top();
                        // A message of the program's start (e.g. its first backup) is not the job's.
                        if (top != null && IsMessageBox(top) && (!clicked || (start == null && step == 0)))
                        {
                            top.Close();
                            return;
                        }
                        if (top != null && IsMessageBox(top) && (step >= steps.Length || !steps[step](top)))
                        {
                            errors.Add(MessageText(top));
                            top.Close();
                            return;
                        }
                        if (!clicked)
                        {
                            if (Main.Visible && top == null)
                            {
                                clicked = true;
                                // A handler's exception would be lost in BeginInvoke (Mono): it is the job's error.
                                Main.BeginInvoke(new Action(() =>
                                {
                                    try { start(); } catch (Exception ex) { errors.Add(ex.ToString()); }
                                }));
                            }
                        }
                        else if (step < steps.Length)
                        {
                            if (steps[step](top))
                            {
                                step++;
                            }
                        }
                        else if (top == null)
                        {
                            timer.Stop();
                            Main.Close();
                        }
                      }
                      catch (Exception ex)
                      {
                          errors.Add(ex.ToString());
                      }
                    };
                    timer.Start();
                    // The program's own start: its registration check, then the main window.
                    typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { commandLine });
                    timer.Stop();
                    // A program that ends before the user is done (an error it didn't catch) fails the job.
                    if (step < steps.Length)
                    {
                        errors.Add("the program ended at step " + step);
                    }
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            });
            Assert.Null(failure);
            return errors;
        }

        /// <summary>The newest visible dialog (no MDI child, not the main window), or null.</summary>
        protected static Form Top()
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Main && f.Visible && !f.IsMdiChild && !(f is MainForm));
        }

        protected static ToolStripMenuItem MenuItem(string name)
        {
            return (ToolStripMenuItem)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
        }

        protected static bool IsMessageBox(Form form)
        {
            return form.GetType().Name.Contains("MessageBox");
        }

        protected static string MessageText(Form form)
        {
            var texts = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form)).Where(t => !string.IsNullOrEmpty(t));
            return form.Text + ": " + string.Join(" | ", texts);
        }

        /// <summary>A step that answers the message box on top with the given button.</summary>
        protected static Func<Form, bool> Answer(DialogResult result)
        {
            return f =>
            {
                if (f == null || !IsMessageBox(f)) return false;
                f.DialogResult = result;
                return true;
            };
        }

        /// <summary>A step for the dialog of type T: it acts on it once it is on top.</summary>
        protected static Func<Form, bool> On<T>(Action<T> act) where T : Form
        {
            return f =>
            {
                if (!(f is T)) return false;
                Later(f, () => act((T)f));
                return true;
            };
        }

        /// <summary>A step for the file dialog on top (Mono's own form): it chooses the file at the path.</summary>
        protected static Func<Form, bool> ChooseFile(string path)
        {
            return f =>
            {
                if (f == null || f.GetType().Name != "DialogForm") return false;
                object dialog = Field(f, "owner");
                Later(f, () =>
                {
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = path;
                    ((Button)Field(dialog, "openSaveButton")).PerformClick();
                });
                return true;
            };
        }

        private static object Field(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null) return field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>A step that picks the quote of the name in the ChooseQuote dialog.</summary>
        protected static Func<Form, bool> PickQuote(string name)
        {
            return On<Nordetro.PROLandscape.Forms.ChooseQuote>(f => { SelectRow(Find<DataGridView>(f, "quoteGrid"), 6, name); Click(f, "okButton"); });
        }

        /// <summary>A step that waits until no dialog is open, then acts (e.g. on MDI children).</summary>
        protected static Func<Form, bool> WhenIdle(Action act)
        {
            return f =>
            {
                if (f != null) return false;
                Later(Main, act);
                return true;
            };
        }

        /// <summary>
        /// Types the keys (e.g. Keys.Control | Keys.Alt | Keys.L) into the main window as a person
        /// does with xdotool key: each key down, then each up in the same order (the modifiers
        /// first), a pause after each. Through the X server (XTEST), with the pointer over the main
        /// window, so that Mono raises KeyDown/KeyUp and Control.ModifierKeys reports the modifiers
        /// held. Needs libXtst (Debian libxtst6).
        /// </summary>
        private static void PressKeys(Keys keys)
        {
            var names = new[] { Keys.Control, Keys.Alt, Keys.Shift }.Where(m => (keys & m) == m)
                .Select(m => m == Keys.Control ? "Control_L" : m == Keys.Alt ? "Alt_L" : "Shift_L").ToList();
            names.Add(((char)(keys & Keys.KeyCode)).ToString());
            Hand(Main, Main.ClientRectangle, display => new[] { true, false }.SelectMany(press => names.Select(name => (Action)(() =>
                XTestFakeKeyEvent(display, XKeysymToKeycode(display, XStringToKeysym(name)), press, UIntPtr.Zero)))));
        }

        /// <summary>
        /// Clicks the item of a main menu as the user does: its menu is opened, then the pointer
        /// clicks the item through the X server, so that the click reaches the handler through the
        /// program's message loop.
        /// </summary>
        protected static void ClickAsUser(ToolStripMenuItem item)
        {
            ((ToolStripMenuItem)item.OwnerItem).ShowDropDown();
            ClickOn(item.Owner, item.Bounds);
        }

        /// <summary>
        /// Clicks the middle of the control (or of the area of it) with the mouse through the X
        /// server, as the user does: the window on top at that point gets the click (none when the
        /// control is clipped).
        /// </summary>
        protected static void ClickOn(Control control, System.Drawing.Rectangle? area = null)
        {
            Hand(control, area ?? control.ClientRectangle, display => new[] { true, false }.Select(press => (Action)(() => XTestFakeButtonEvent(display, 1, press, UIntPtr.Zero))));
        }

        /// <summary>
        /// Moves the pointer to the middle of the control's area, then plays the X events from
        /// another thread, a pause before each, so that the program takes each one as it comes.
        /// </summary>
        private static void Hand(Control control, System.Drawing.Rectangle area, Func<IntPtr, IEnumerable<Action>> events)
        {
            var center = control.PointToScreen(new System.Drawing.Point(area.X + area.Width / 2, area.Y + area.Height / 2));
            new Thread(() =>
            {
                IntPtr display = XOpenDisplay(null);
                XTestFakeMotionEvent(display, -1, center.X, center.Y, UIntPtr.Zero);
                foreach (Action act in events(display))
                {
                    XFlush(display);
                    Thread.Sleep(200);
                    act();
                }
                XCloseDisplay(display);
            }).Start();
        }

        [System.Runtime.InteropServices.DllImport("libX11.so.6")]
        private static extern int XFlush(IntPtr display);

        [System.Runtime.InteropServices.DllImport("libXtst.so.6")]
        private static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, UIntPtr delay);

        [System.Runtime.InteropServices.DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(string name);

        [System.Runtime.InteropServices.DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        [System.Runtime.InteropServices.DllImport("libX11.so.6")]
        private static extern IntPtr XStringToKeysym(string name);

        [System.Runtime.InteropServices.DllImport("libX11.so.6")]
        private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);

        [System.Runtime.InteropServices.DllImport("libXtst.so.6")]
        private static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, bool press, UIntPtr delay);

        [System.Runtime.InteropServices.DllImport("libXtst.so.6")]
        private static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, UIntPtr delay);

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        /// <summary>Selects the first row of the grid whose cell holds the text.</summary>
        protected static void SelectRow(DataGridView grid, int cell, string text)
        {
            grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[cell].Value) == text).Selected = true;
        }

        // Test data, made through the data layer's services.

        protected static int NewCustomer(string last)
        {
            using (var service = new CustomerService())
            {
                var customer = DataFactory.Get<ICustomer>();
                customer.CustomerNumber = "C-" + last;
                customer.FirstName = "Ann";
                customer.LastName = last;
                var inserted = service.InsertCustomer(customer);
                Assert.True(inserted.Success, string.Join("\n", inserted.Reasons));
                return inserted.Result.CustomerId;
            }
        }

        protected static IPrice NewProduct(string name, string size, decimal listPrice, int subcategoryId = 1)
        {
            using (var service = new ProductService())
            {
                var product = DataFactory.Get<IProduct>();
                product.CommonName = name;
                product.SubcategoryId = subcategoryId;
                product.IncludeInQuote = true;
                var inserted = service.InsertProduct(product);
                Assert.True(inserted.Success, string.Join("\n", inserted.Reasons));
                var price = DataFactory.Get<IPrice>();
                price.ObjectId = inserted.Result.ProductId;
                price.SizeOrUnit = size;
                price.ListPrice = listPrice;
                price.Cost = listPrice / 2;
                price.DefaultSizeOrUnit = true;
                var added = service.InsertPrice(price);
                Assert.True(added.Success, string.Join("\n", added.Reasons));
                return added.Result;
            }
        }

        protected static int AddFolder(string name)
        {
            using (var service = new FavoriteService())
            {
                var folder = DataFactory.Get<IFavoriteFolder>();
                folder.Name = name;
                return service.InsertFavoriteFolder(folder).Result.FolderId;
            }
        }

        protected static void AddFavorite(string folder, IPrice price)
        {
            using (var service = new FavoriteService())
            {
                var detail = DataFactory.Get<IFavoriteDetail>();
                detail.FolderId = AddFolder(folder);
                detail.ObjectId = price.ObjectId;
                detail.PictureId = NewPicture(price);
                Assert.True(service.InsertFavoriteDetail(detail).Success);
            }
        }

        protected static int NewPicture(IPrice price)
        {
            var picture = DataFactory.Get<INordetroPicture>();
            picture.ObjectId = price.ObjectId;
            picture.PictureIndex = 1;
            picture.PictureFileName = "maple.jpg";
            picture.Thumbnail = new System.Drawing.Bitmap(10, 10);
            return new ProductService().InsertPicture(picture).Result.PictureId;
        }

        /// <summary>A saved quote of one line (a catalogue plant with its picture) for a new customer, on its company's default report template as the wizard sets it; returns its id.</summary>
        protected static int NewQuote(string name, string last = "Adams")
        {
            IPrice price = NewProduct("Red Maple", "5 gal", 40m);
            NewPicture(price);
            int customerId = NewCustomer(last);
            using (var customers = new CustomerService())
            using (var companies = new CompanyService())
            using (var service = new QuoteService())
            {
                var quote = DataFactory.Get<IQuote>();
                quote.Customer = customers.GetCustomer(customerId).Result;
                quote.Company = companies.GetDefaultCompany().Result;
                quote.QuoteName = name;
                quote.ProjectName = name;
                quote.QuoteNumber = "Q-" + name;
                quote.QuoteDate = DateTime.Today;
                quote.ReportTemplate = quote.Company.DefaultReportTemplate;
                var args = new List<KeyValuePair<string, object>>
                {
                    new KeyValuePair<string, object>("Description", "Red Maple"),
                    new KeyValuePair<string, object>("Quantity", 2.0),
                    new KeyValuePair<string, object>("ObjectId", price.ObjectId),
                    new KeyValuePair<string, object>("PriceId", price.PriceId),
                    new KeyValuePair<string, object>("SizeOrUnit", "5 gal"),
                    new KeyValuePair<string, object>("IncludeInPlantList", true),
                    new KeyValuePair<string, object>("IncludeInSupplyForm", true),
                };
                quote.Details.Add(DataFactory.Get<IQuoteDetail>(new Ninject.Parameters.ConstructorArgument("args", args)));
                var created = service.CreateQuote(quote);
                Assert.True(created.Success, string.Join("\n", created.Reasons));
                return created.Result.QuoteId;
            }
        }

        protected static List<IQuoteSummary> Quotes()
        {
            using (var service = new QuoteService())
            {
                return service.GetQuotes().Result;
            }
        }
    }
}
