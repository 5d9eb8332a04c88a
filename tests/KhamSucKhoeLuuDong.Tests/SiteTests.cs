/*
 * Tests the version check, the self-update and the template download against a local PortalServer
 * that serves a temporary site folder. The constructor builds that folder with UPDATE/Update.exe
 * and tai_lieu/Mau_API.zip, writes a versions file that names the running version, and starts the
 * server. It also deletes any update files left beside the program, and Dispose stops the server
 * and deletes them again. xUnit builds a new instance for each test, so each test gets its own
 * folder and server. A test rewrites the versions file to a higher version to start the update
 * path. It uses ShowForm, DialogCloser and PumpUntil to answer the message boxes and to wait for
 * files or UI state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Portal;
using Xunit;
using static KhamSucKhoeLuuDong.Tests.TestUi;

namespace KhamSucKhoeLuuDong.Tests
{
    /// <summary>The version check, the update and the template download against the site stand-in.</summary>
    public class SiteTests : IDisposable
    {
        private readonly PortalServer _server;
        /// <summary>
        /// _versions is the file the server reports versions from, and tests overwrite it; _site is
        /// the folder root the update and template files are served from.
        /// </summary>
        private readonly string _versions, _site;
        /// <summary>
        /// The version of the assembly that holds Form1, so that by default the versions file
        /// reports no newer version and the form starts without an update prompt.
        /// </summary>
        private readonly string _running = typeof(Form1).Assembly.GetName().Version.ToString();

        public SiteTests()
        {
            // Only the port of the UpdateServer app setting is used, so the server listens where
            // that URL points.
            var site = new Uri(System.Configuration.ConfigurationManager.AppSettings["UpdateServer"]);
            string dir = Path.Combine(Path.GetTempPath(), "site_" + Guid.NewGuid().ToString("N"));
            _site = Path.Combine(dir, "site");
            Directory.CreateDirectory(Path.Combine(_site, "UPDATE"));
            Directory.CreateDirectory(Path.Combine(_site, "tai_lieu"));
            // UpdateNowWritesProgramTxtDownloadsAndStartsTheUpdater later compares the downloaded
            // Update.exe byte for byte against this copy.
            File.Copy(Path.Combine(Application.StartupPath, "Updater.exe"), Path.Combine(_site, "UPDATE", "Update.exe"));
            // The template is plain text under a .zip name, and
            // TheTemplateIsSavedWhereTheSaveDialogSays compares the saved file by that text.
            File.WriteAllText(Path.Combine(_site, "tai_lieu", "Mau_API.zip"), "PK mẫu");
            _versions = Path.Combine(dir, "versions.txt");
            File.WriteAllText(_versions, "KhamSucKhoeLuuDong=" + _running);
            _server = new PortalServer(site.Port, null, null, _versions, _site);
            _server.Start();
            // Leftover Program.txt, Update.exe or Update.log beside the program would make the
            // File.Exists waits pass at once, so they are removed before each test.
            RemoveUpdateFiles();
        }

        public void Dispose()
        {
            _server.Stop();
            RemoveUpdateFiles();
        }

        private static string Beside(string name) => Path.Combine(Application.StartupPath, name);

        private static void RemoveUpdateFiles()
        {
            // These are the files the update flow leaves beside the program: Program.txt, the
            // downloaded Update.exe and the updater's Update.log; File.Delete does nothing for a
            // file that is absent.
            foreach (string name in new[] { "Program.txt", "Update.exe", "Update.log" })
                File.Delete(Beside(name));
        }

        [Fact]
        public void ANewerVersionPromptsAndStartsTheUpdater()
        {
            File.WriteAllText(_versions, "KhamSucKhoeLuuDong=9.9.9.9");
            var messages = new List<string>();
            // The prompt may be closed either by ShowForm's own closer or by this one, so messages
            // gathers the texts of both.
            using (var closer = new DialogCloser())
            using (var form = ShowForm(messages))
            {
                // The wait ends when the updater has written Update.log, and it fails after
                // PumpUntil's default 20 s.
                PumpUntil("the updater to write Update.log", () => File.Exists(Beside("Update.log")));
                messages.AddRange(closer.Texts);
            }
            Assert.Contains(messages, m => m.Contains("Có phiên bản mới 9.9.9.9"));
            Assert.Contains("update requested for KhamSucKhoeLuuDong.exe", File.ReadAllText(Beside("Update.log")));
        }

        [Fact]
        public void ANewerVersionDeclinedOnThePromptStartsNoUpdate()
        {
            using (var form = ShowForm())
            {
                // The form starts with the matching version; the higher version is written only
                // afterwards, so just the directly called check sees it.
                File.WriteAllText(_versions, "KhamSucKhoeLuuDong=9.9.9.9");
                using (var closer = new DialogCloser(DialogResult.Cancel))
                {
                    // The private async method's Task is pumped to completion, so its
                    // continuations run on the UI thread and the Cancel answer is given.
                    var check = (System.Threading.Tasks.Task)Call(form, "check_verAsync");
                    PumpUntil("the version check to end", () => check.IsCompleted);
                    Assert.Contains("Có phiên bản mới 9.9.9.9", closer.All);
                }
            }
            // With no Program.txt, the declined prompt led to no update.
            Assert.False(File.Exists(Beside("Program.txt")));
        }

        [Fact]
        public void UpdateNowWritesProgramTxtDownloadsAndStartsTheUpdater()
        {
            var startMessages = new List<string>();
            using (var form = ShowForm(startMessages))
            {
                // No start message means the start-up check found no newer version.
                Assert.Empty(startMessages);
                Assert.Equal("Ver: " + _running, Get<Label>(form, "label_ver").Text);

                using (var closer = new DialogCloser())
                {
                    Click(form, "btn_update_Click");
                    PumpUntil("the updater to write Update.log", () => File.Exists(Beside("Update.log")));
                    Assert.Contains("Thực hiện cập nhật phần mềm", closer.All);
                }
            }
            // Program.txt holds exactly the executable's name, and Update.exe matches the site's
            // copy byte for byte.
            Assert.Equal("KhamSucKhoeLuuDong.exe", File.ReadAllText(Beside("Program.txt")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(_site, "UPDATE", "Update.exe")), File.ReadAllBytes(Beside("Update.exe")));
        }

        [Fact]
        public void TheTemplateIsSavedWhereTheSaveDialogSays()
        {
            string target = Path.Combine(Path.GetTempPath(), "mau_" + Guid.NewGuid().ToString("N") + ".zip");
            using (var form = ShowForm())
            using (var closer = new DialogCloser { FileToChoose = target })
            {
                Click(form, "btn_tai_mau_Click");
                // Waiting for the button to be enabled again, as well as for the success message,
                // ensures the handler has finished writing the file.
                PumpUntil("the template download to end", () => closer.All.Contains("Tải file mẫu thành công!") && Get<Button>(form, "btn_tai_mau").Enabled);
            }
            Assert.Equal("PK mẫu", File.ReadAllText(target));
        }
    }
}
