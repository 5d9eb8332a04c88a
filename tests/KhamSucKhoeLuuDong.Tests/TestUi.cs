using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KhamSucKhoeLuuDong.Tests
{
    /// <summary>Reaches the form's private members, pumps its messages and closes its message boxes.</summary>
    internal static class TestUi
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Shows a new main window with the Windows Forms synchronization context that
        /// Application.Run gives the program, so its async handlers resume on the UI thread, and
        /// waits until its start (Form1_Shown) has loaded the catalogues and the saved settings.
        /// The messages of the start (the update check) are closed and kept in startMessages.
        /// </summary>
        public static Form1 ShowForm(List<string> startMessages = null)
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var form = new Form1();
            using (var closer = new DialogCloser())
            {
                form.Show();
                PumpUntil("the start to load the catalogues", () => Get<ComboBox>(form, "cboMaLoaiKCB").Items.Count > 0);
                startMessages?.AddRange(closer.Texts);
            }
            return form;
        }

        public static int FreePort()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public static T Get<T>(object form, string name) => (T)form.GetType().GetField(name, All).GetValue(form);

        public static object Call(object form, string name, params object[] args)
        {
            try { return form.GetType().GetMethod(name, All).Invoke(form, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);

        /// <summary>A click on the row header of the Excel grid's row.</summary>
        public static void ClickRowHeader(Form1 form, int row) =>
            Call(form, "dataGridView_Excel_RowHeaderMouseClick", null, new DataGridViewCellMouseEventArgs(-1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));

        /// <summary>Typing into the ward combo: its text changes, then its TextUpdate handler filters the list.</summary>
        public static void TypeWard(Form1 form, string text)
        {
            Get<ComboBox>(form, "cboXaCuTru").Text = text;
            Click(form, "cboXaCuTru_TextUpdate");
        }

        /// <summary>Pumps the UI until the condition holds; fails, naming what it waited for, when the time runs out.</summary>
        public static void PumpUntil(string waitingFor, Func<bool> condition, int milliseconds = 20000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) Assert.Fail($"waited {milliseconds / 1000} s for {waitingFor}");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Closes every message box (and dialog) that opens while it lives, answering with the given
        /// result, and keeps the text of each. A window that is still open after Patience is
        /// cancelled, and Dispose then fails the test, naming that window.
        /// </summary>
        public sealed class DialogCloser : IDisposable
        {
            private static readonly TimeSpan Patience = TimeSpan.FromSeconds(15);
            private readonly Timer _timer = new Timer { Interval = 100 };
            private readonly Dictionary<Form, DateTime> _open = new Dictionary<Form, DateTime>();
            private readonly HashSet<Form> _moved = new HashSet<Form>(), _answered = new HashSet<Form>();
            private readonly List<string> _stuck = new List<string>();
            public readonly List<string> Texts = new List<string>();

            /// <summary>The path an open or save dialog is answered with.</summary>
            public string FileToChoose;

            public DialogCloser(DialogResult answer = DialogResult.OK)
            {
                _timer.Tick += (s, e) =>
                {
                    // A window is answered once it is shown, so that it can take the posted click.
                    var modal = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.IsHandleCreated).ToList();
                    foreach (Form gone in _open.Keys.Except(modal).ToList()) { _open.Remove(gone); _moved.Remove(gone); _answered.Remove(gone); }
                    foreach (Form f in modal)
                    {
                        if (!_open.TryGetValue(f, out DateTime since)) _open[f] = since = DateTime.Now;
                        if (DateTime.Now - since > Patience)
                        {
                            _stuck.Add($"the window \"{f.Text}\" ({Describe(f)}) was still open after {Patience.TotalSeconds} s");
                            f.DialogResult = DialogResult.Cancel;
                            f.Close();
                            continue;
                        }
                        Button accept = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
                        if (accept != null && FileToChoose != null)
                        {
                            // Mono's file dialog opens in the folder it last used, which may be gone:
                            // its file view is moved to the file's folder first. The folder is listed
                            // by a thread that fails if the dialog closes before it ends, so the
                            // answer waits for that thread.
                            ListView view = f.Controls.OfType<ListView>().First();
                            if (_moved.Add(f))
                                view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) })
                                    .Invoke(view, new object[] { null, Path.GetDirectoryName(FileToChoose) });
                            object vfs = view.GetType().GetField("vfs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                            var lister = (System.Threading.Thread)vfs.GetType().GetField("worker", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(vfs);
                            if ((lister != null && lister.IsAlive) || !_answered.Add(f)) continue;
                            Texts.Add("file dialog: " + FileToChoose);
                            // The second plain combo box holds the file name.
                            f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = FileToChoose;
                            // Clicked after this tick returns, so that a message box it opens is closed by a later tick.
                            f.BeginInvoke(new Action(accept.PerformClick));
                            continue;
                        }
                        Texts.Add(f.Text + ": " + Describe(f));
                        f.DialogResult = answer;
                        f.Close();
                    }
                };
                _timer.Start();
            }

            /// <summary>Mono's message box keeps its text in a field rather than in a control.</summary>
            private static string Describe(Form f) =>
                (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) ?? string.Join(" ", AllTexts(f));

            private static IEnumerable<string> AllTexts(Control c)
            {
                foreach (Control child in c.Controls)
                {
                    yield return child.Text;
                    foreach (string t in AllTexts(child)) yield return t;
                }
            }

            public string All => string.Join("\n", Texts);

            public void Dispose()
            {
                _timer.Stop();
                _timer.Dispose();
                if (_stuck.Count > 0) Assert.Fail(string.Join("\n", _stuck));
            }
        }

        public const string Cccd = "079090001234";

        /// <summary>
        /// A workbook of two patients (the second, unless given, with a bad birth date and no reason
        /// for the visit) and their XML3, XML9 and XML11 rows.
        /// </summary>
        public static string PatientWorkbook(string[] secondPatient = null) => WriteWorkbook(
            ("DanhSach", new[]
            {
                new[] { "HoTen", "SoCCCD", "NgaySinh", "NgayCap", "NoiCap", "gioitinh", "DienThoai", "SoNha", "MaDanToc", "MaTinh", "MaPhuongXa",
                        "MaNgheNghiep", "LyDoVaoVien", "MaHoSo", "DoiTuong", "LoaiHinhKCB", "NguonChiTra", "NgayVao", "PhanLoaiSucKhoe" },
                new[] { "Nguyễn Văn An", Cccd, "15/03/1990", "01/02/2021", "Bộ Công an", "1", "0901234567", "12 Lê Lợi", "01", "79", "26734",
                        "3", "Khám sức khỏe định kỳ", "HS001", "3", "1", "2", "20261201", "1" },
                secondPatient ?? new[] { "Trần Thị Bình", "079090005678", "1990-13-45", "", "", "2", "0907654321", "5 Hai Bà Trưng", "01", "79", "26743",
                        "3", "", "HS002", "3", "1", "2", "20261201", "2" },
            }),
            ("XML3", new[] { new[] { "SoCCCD", "NHIET_DO", "MACH", "NHIP_THO" }, new[] { Cccd, "36.8", "78", "18" } }),
            ("XML9", new[] { new[] { "SoCCCD", "TSGD_MAC_BENH", "TSGD_MA_BENH" }, new[] { Cccd, "Mẹ tăng huyết áp", "I10" } }),
            ("XML11", new[]
            {
                new[] { "CCCD", "MA_DICH_VU", "MA_CHI_SO", "TEN_CHI_SO", "GIA_TRI", "DON_VI_DO" },
                new[] { Cccd, "DV01", "HGB", "Huyết sắc tố", "140", "g/L" },
                new[] { "079090005678", "DV01", "HGB", "Huyết sắc tố", "120", "g/L" },
                new[] { Cccd, "DV01", "WBC", "Bạch cầu", "6.5", "G/L" },
            }));

        /// <summary>Opens the workbook through "Mở Excel", answering its file dialog.</summary>
        public static void OpenWorkbook(Form1 form, string path)
        {
            using (var closer = new DialogCloser { FileToChoose = path })
            {
                Click(form, "btn_Open_Excel_Click");
            }
        }

        /// <summary>Writes a minimal .xlsx workbook: each sheet is a name and its rows of text cells.</summary>
        public static string WriteWorkbook(params (string Name, string[][] Rows)[] sheets)
        {
            string path = Path.Combine(Path.GetTempPath(), "ksk_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                void Put(string entry, string text)
                {
                    using (var w = new StreamWriter(zip.CreateEntry(entry).Open(), new UTF8Encoding(false))) w.Write(text);
                }
                const string ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
                const string rns = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
                Put("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + string.Concat(sheets.Select((s, i) => $"<Override PartName=\"/xl/worksheets/sheet{i + 1}.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>"))
                    + "</Types>");
                Put("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + $"<Relationship Id=\"rId1\" Type=\"{rns}/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Put("xl/workbook.xml", $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"{ns}\" xmlns:r=\"{rns}\"><sheets>"
                    + string.Concat(sheets.Select((s, i) => $"<sheet name=\"{s.Name}\" sheetId=\"{i + 1}\" r:id=\"rId{i + 1}\"/>")) + "</sheets></workbook>");
                Put("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + string.Concat(sheets.Select((s, i) => $"<Relationship Id=\"rId{i + 1}\" Type=\"{rns}/worksheet\" Target=\"worksheets/sheet{i + 1}.xml\"/>")) + "</Relationships>");
                for (int i = 0; i < sheets.Length; i++)
                {
                    var sb = new StringBuilder($"<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"{ns}\"><sheetData>");
                    for (int r = 0; r < sheets[i].Rows.Length; r++)
                    {
                        sb.Append($"<row r=\"{r + 1}\">");
                        for (int c = 0; c < sheets[i].Rows[r].Length; c++)
                            sb.Append($"<c r=\"{(char)('A' + c)}{r + 1}\" t=\"inlineStr\"><is><t>{SecurityElement.Escape(sheets[i].Rows[r][c])}</t></is></c>");
                        sb.Append("</row>");
                    }
                    Put($"xl/worksheets/sheet{i + 1}.xml", sb.Append("</sheetData></worksheet>").ToString());
                }
            }
            return path;
        }
    }
}
