/*
 * Exercises BrateNia's RepositoryManager end to end against a temporary folder tree, checking the
 * integer codes its calls return or leave in nRet. xUnit builds a new instance for each test, so
 * the constructor gives each test its own root with a local/ folder, points UNADILLA_ROOT at it,
 * initializes the manager, opens the server as alice and creates the docs container. Dispose
 * undoes all of it. Tests name files through Local for the manager's slot 0 side and through Repo
 * for checking the repository folder directly, and AddFile seeds files into docs.
 */
using System;
using System.IO;
using BrateNia;
using Xunit;

namespace Tests.BrateNia
{
    /// <summary>
    /// RepositoryManager's jobs over the file-system repository stand-in: the server http://127.0.0.1/repo is the
    /// folder repo/ under a temp folder named by UNADILLA_ROOT; local paths are that folder's with backslashes.
    /// </summary>
    public class RepositoryManagerTests : IDisposable
    {
        /// <summary>
        /// Reopening this URI as the same user hands back the slot already holding it, and its last
        /// path segment gives the repository name "repo".
        /// </summary>
        private const string Uri = "http://127.0.0.1/repo";
        /// <summary>
        /// A fresh 32-hex-digit GUID per instance keeps each test's files apart; Dispose deletes
        /// the whole tree.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "bratenia-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read in a field initializer, which runs before the constructor overwrites the variable,
        /// so Dispose can put back whatever value the process had, null included.
        /// </summary>
        private readonly string oldRoot = Environment.GetEnvironmentVariable("UNADILLA_ROOT");
        private readonly RepositoryManager manager = new RepositoryManager();
        /// <summary>
        /// Shared status for calls whose return value is data; each call overwrites it, so tests
        /// read it right after the call they check.
        /// </summary>
        private int nRet;
        /// <summary>
        /// Slot of the repository server; the first OpenServer gives 1.
        /// </summary>
        private int server;

        public RepositoryManagerTests()
        {
            Directory.CreateDirectory(Path.Combine(root, "local"));
            // Must precede OpenServer: without the variable OpenServer returns -1 with nRet 204.
            Environment.SetEnvironmentVariable("UNADILLA_ROOT", root);
            Assert.Equal(0, manager.Initialize());
            server = manager.OpenServer(Uri, "alice", "", "", ref nRet);
            // Every test starts with docs present; AddFile copies into it, and it exists
            // afterwards as repo/docs.
            Assert.Equal(0, manager.CreateContainer(server, "docs"));
        }

        public void Dispose()
        {
            // Also runs after ServerSlotsOpenLookUpAndClose has already terminated the manager, so
            // a second Terminate must not throw.
            manager.Terminate();
            Environment.SetEnvironmentVariable("UNADILLA_ROOT", oldRoot);
            Directory.Delete(root, true);
        }

        private string Local(string name, string text = null)
        {
            string path = Path.Combine(root, "local", name);
            if (text != null)
            {
                File.WriteAllText(path, text);
            }
            // Manager local paths are backslash-separated; where Path.Combine uses '/', this
            // string no longer names a real file, so tests check local files with Path.Combine
            // instead. Local("") yields the local folder itself, since Path.Combine skips an empty
            // last part.
            return path.Replace('/', '\\');
        }

        private string Repo(string relative)
        {
            // Host path into the repository folder, used only for direct File and Directory
            // checks, never passed to the manager.
            return Path.Combine(root, "repo", relative);
        }

        /// <summary>Copies a.txt into docs; returns its repository path.</summary>
        private string AddFile(string name = "a.txt")
        {
            // Slot 0 is the local side; the file holds "content " plus its name, so a.txt has 13
            // characters.
            Assert.Equal(0, manager.CopyFile(0, Local(name, "content " + name), server, "docs"));
            return "docs/" + name;
        }

        [Fact]
        public void ServerSlotsOpenLookUpAndClose()
        {
            Assert.Equal(1, server);
            Assert.Equal(0, nRet);
            // Same URI and user: no new slot, 1 again.
            Assert.Equal(1, manager.OpenServer(Uri, "alice", "", "", ref nRet));
            Assert.Equal(1, manager.GetServerIndex(Uri));
            Assert.Equal("repo", manager.GetRepositoryName(1));
            // A new URI takes slot 2; this overload's extra argument sets the repository name
            // instead of the URI's last segment.
            Assert.Equal(2, manager.OpenServer("http://localhost/other", "bob", "", "", "Other", ref nRet));
            Assert.Equal("Other", manager.GetRepositoryName(2));

            Assert.Equal(0, manager.CloseServer(1));
            // A closed slot reports an empty URI.
            Assert.Equal("", manager.GetServerUri(1));
            // The freed slot 1 is reused rather than a new one taken.
            Assert.Equal(1, manager.OpenServer(Uri, "alice", "", "", ref nRet));
            manager.CloseAllServer();
            // CloseAllServer leaves no URI to find, so the lookup gives -1.
            Assert.Equal(-1, manager.GetServerIndex("http://localhost/other"));

            manager.Terminate();
            // After Terminate no server opens: -1 with nRet 106.
            Assert.Equal(-1, manager.OpenServer(Uri, "alice", "", "", ref nRet));
            Assert.Equal(106, nRet);
        }

        [Fact]
        public void OpenServerWithoutRootSettingReportsProviderNotFound()
        {
            // Dispose still restores the saved value afterwards.
            Environment.SetEnvironmentVariable("UNADILLA_ROOT", null);
            Assert.Equal(-1, manager.OpenServer("http://127.0.0.1/none", "alice", "", "", ref nRet));
            Assert.Equal(204, nRet);
        }

        [Fact]
        public void ContainersCreateListRenameDelete()
        {
            Assert.Equal(0, manager.CreateContainer(server, "docs/sub"));
            Assert.True(manager.IsExistContainer(server, "docs/sub", ref nRet));
            // Listing from the server URI gives the top-level container and listing from docs
            // gives its child; each row starts with the name and the full repository path.
            Assert.Equal(new[,] { { "docs", "docs", "2" } }, manager.GetContainerList(server, Uri, false, ref nRet));
            Assert.Equal(new[,] { { "sub", "docs/sub", "3" } }, manager.GetContainerList(server, "docs", false, ref nRet));
            // The new name replaces only the last segment, so the folder stays under docs.
            Assert.Equal(0, manager.RenameContainer(server, "docs/sub", "renamed"));
            Assert.True(Directory.Exists(Repo("docs/renamed")));
            Assert.Equal(0, manager.DeleteContainer(server, "docs/renamed"));
            Assert.False(manager.IsExistContainer(server, "docs/renamed", ref nRet));
            // A missing container gives 104, the same code CreateContainer returns for a local
            // path with no parent.
            Assert.Equal(104, nRet);

            string local = Local("made");
            // Slot 0 with a backslash path makes a local folder.
            Assert.Equal(0, manager.CreateContainer(0, local));
            Assert.True(manager.IsExistContainer(0, local, ref nRet));
            // A local path without a backslash has no parent folder.
            Assert.Equal(104, manager.CreateContainer(0, "made"));
        }

        [Fact]
        public void FilesCopyListRenameUpdateMoveDelete()
        {
            string item = AddFile();
            Assert.True(manager.IsExistFile(server, item, ref nRet));
            string[,] list = manager.GetFileList(server, "docs", false, ref nRet);
            // Columns 0, 1, 2 and 8 are the name, the path, a value that reads 0 here and 1 after
            // CheckOut, and the size: 13 for "content a.txt".
            Assert.Equal(new[] { "a.txt", "docs/a.txt", "0", "13" }, new[] { list[0, 0], list[0, 1], list[0, 2], list[0, 8] });

            // Renames within docs, so the item is now docs/b.txt.
            Assert.Equal(0, manager.RenameFile(server, item, "b.txt"));
            // UpdateFile overwrites an existing repository file with the local file's content.
            Assert.Equal(0, manager.UpdateFile(0, Local("new.txt", "new"), server, "docs/b.txt"));
            Assert.Equal("new", File.ReadAllText(Repo("docs/b.txt")));

            // Moving to slot 0 with the local folder as target removes the repository copy.
            Assert.Equal(0, manager.MoveFile(server, "docs/b.txt", 0, Local("")));
            Assert.Equal("new", File.ReadAllText(Path.Combine(root, "local", "b.txt")));
            Assert.False(File.Exists(Repo("docs/b.txt")));
            Assert.Equal(0, manager.DeleteFile(0, Local("b.txt")));
            Assert.False(File.Exists(Path.Combine(root, "local", "b.txt")));
        }

        [Fact]
        public void IndexSchemaAndPropertiesRoundTrip()
        {
            string item = AddFile();
            string[] schemas = manager.GetIndexSchemas(server, "docs", ref nRet);
            Assert.Equal(new[] { "0x0101" }, schemas);
            string name = null;
            string[,] schema = manager.GetIndexSchema(schemas[0], ref name, ref nRet);
            Assert.Equal("Document", name);
            Assert.Equal(new[] { "0", "2", "1" }, new[] { schema[0, 0], schema[1, 0], schema[2, 0] });
            Assert.Equal("false", schema[2, 1]);
            Assert.Equal(new[,] { { "Draft", "Draft" }, { "Final", "Final" } }, manager.GetIndexChoice(schemas[0], "Status", ref nRet));

            // An item with no properties yet makes ReadProperties set nRet to 107.
            Assert.Equal(107, ReadNRet(item));
            Assert.Equal(0, manager.WriteProperties(server, item, schemas[0], new[,] { { "Status", "Final" }, { "Reviewed", "1" } }));
            Assert.Equal(0, manager.WriteProperties(server, item, schemas[0], "Title", "T"));
            // Properties come back in the order written, with Reviewed's "1" read back as "true";
            // the single-property overload added Title without dropping the earlier two.
            Assert.Equal(new[,] { { "Status", "Final" }, { "Reviewed", "true" }, { "Title", "T" } }, manager.ReadProperties(server, item, ref nRet));

            // The property forms of update, move and copy write properties too; a moved item gets only the given ones.
            Assert.Equal(0, manager.UpdateFile(0, Local("u.txt", "u"), server, item, schemas[0], new[,] { { "Status", "Draft" } }));
            Assert.Equal("Draft", manager.ReadProperties(server, item, ref nRet)[0, 1]);
            Assert.Equal(0, manager.CreateContainer(server, "archive"));
            Assert.Equal(0, manager.MoveFile(server, item, server, "archive", new[,] { { "Title", "Moved" } }));
            // The item keeps its name a.txt in the new container.
            Assert.Equal(new[,] { { "Title", "Moved" } }, manager.ReadProperties(server, "archive/a.txt", ref nRet));
            Assert.Equal(0, manager.CopyFile(0, Local("c.txt", "c"), server, "docs", schemas[0], new[,] { { "Reviewed", "0" } }));
            // "0" likewise reads back as "false".
            Assert.Equal(new[,] { { "Reviewed", "false" } }, manager.ReadProperties(server, "docs/c.txt", ref nRet));
        }

        private int ReadNRet(string item)
        {
            // The returned array is dropped; only the status left in the shared nRet matters.
            manager.ReadProperties(server, item, ref nRet);
            return nRet;
        }

        [Fact]
        public void CheckOutCheckInAndCancel()
        {
            string item = AddFile();
            Assert.Equal(0, manager.CheckOut(server, item));
            string[,] list = manager.GetFileList(server, "docs", false, ref nRet);
            // Column 2 turns to 1 and column 3 names the user holding the checkout.
            Assert.Equal(new[] { "1", "alice" }, new[] { list[0, 2], list[0, 3] });
            // A second CheckOut by the holder is refused with 111.
            Assert.Equal(111, manager.CheckOut(server, item));
            Assert.Equal(0, manager.CheckIn(server, item));
            // CheckIn without a checkout gives 113, and CancelCheckOut does the same once the
            // checkout is cancelled.
            Assert.Equal(113, manager.CheckIn(server, item));
            Assert.Equal(0, manager.CheckOut(server, item));
            Assert.Equal(0, manager.CancelCheckOut(server, item));
            Assert.Equal(113, manager.CancelCheckOut(server, item));
        }

        [Fact]
        public void SearchSchemaAndSearchByName()
        {
            AddFile("report-1.txt");
            AddFile("report-2.txt");
            AddFile("other.txt");
            string[,] fields = manager.GetSearchSchema(server, ref nRet);
            // The search fields are the index schema's property names.
            Assert.Equal(new[] { "Title", "Status", "Reviewed" }, new[] { fields[0, 0], fields[1, 0], fields[2, 0] });

            int total = 0;
            // Only the two report files match the LIKE pattern, so total is 2 and other.txt is
            // left out.
            string[,] rows = manager.Search(server, "SELECT Name FROM Scope() WHERE FileName LIKE 'report%'", 1, ref total, ref nRet);
            Assert.Equal(0, nRet);
            Assert.Equal(2, total);
            // Row columns are the name, the path, the size (20 for "content report-1.txt") and the
            // repository file's local last-write time as yyyyMMddHHmmss.
            Assert.Equal(new[] { "report-1.txt", "docs/report-1.txt", "20", File.GetLastWriteTime(Repo("docs/report-1.txt")).ToString("yyyyMMddHHmmss") },
                new[] { rows[0, 0], rows[0, 1], rows[0, 2], rows[0, 3] });
            manager.Search(server, "", 1, ref total, ref nRet);
            // An empty query sets nRet to 219.
            Assert.Equal(219, nRet);
            manager.Search(0, "x", 1, ref total, ref nRet);
            // Searching slot 0 sets nRet to 118.
            Assert.Equal(118, nRet);
            Assert.Equal(0, manager.CloseServer(server));
        }

        [Fact]
        public void UnknownOrClosedSlotReturnsServerNotFound()
        {
            string item = AddFile();
            // 2 was never opened and -1 is out of range; both behave as unknown slots, giving 108
            // and an empty URI.
            foreach (int slot in new[] { 2, -1 })
            {
                Assert.Equal(108, manager.DeleteFile(slot, item));
                Assert.False(manager.IsExistFile(slot, item, ref nRet));
                Assert.Equal(108, nRet);
                Assert.Equal("", manager.GetServerUri(slot));
                Assert.Equal(108, manager.CopyFile(0, Local("a.txt"), slot, "docs"));
            }
            Assert.Equal(0, manager.CloseServer(server));
            // After CloseServer the former slot is unknown too, and closing it again returns 108.
            Assert.Equal(108, manager.CheckOut(server, item));
            Assert.Equal(108, manager.CloseServer(server));
        }

        [Fact]
        public void MissingFileReturnsFileNotExist()
        {
            // A missing repository file gives 103 from each call tried, and so does a missing
            // local source file.
            Assert.Equal(103, manager.DeleteFile(server, "docs/none.txt"));
            Assert.False(manager.IsExistFile(server, "docs/none.txt", ref nRet));
            Assert.Equal(103, nRet);
            Assert.Equal(103, ReadNRet("docs/none.txt"));
            // Local writes nothing without text, so none.txt does not exist.
            Assert.Equal(103, manager.CopyFile(0, Local("none.txt"), server, "docs"));
            Assert.Equal(103, manager.CheckOut(server, "docs/none.txt"));
            // An existing source with a missing target container gives 104 instead.
            Assert.Equal(104, manager.CopyFile(0, Local("b.txt", "b"), server, "nofolder"));
        }

        [Fact]
        public void FileCheckedOutToAnotherUserIsRefused()
        {
            string item = AddFile();
            Assert.Equal(0, manager.CheckOut(server, item));
            // The same server folder opened as another user.
            int bob = manager.OpenServer("http://localhost/repo", "bob", "", "", ref nRet);
            // Bob can neither check out nor check in alice's checkout: 112.
            Assert.Equal(112, manager.CheckOut(bob, item));
            Assert.Equal(112, manager.CheckIn(bob, item));
            // Changes to the checked-out item, copying a same-named file over it included, give
            // 224.
            Assert.Equal(224, manager.DeleteFile(bob, item));
            Assert.Equal(224, manager.WriteProperties(bob, item, "0x0101", "Title", "x"));
            Assert.Equal(224, manager.CopyFile(0, Local("a.txt"), bob, "docs"));
            // The refused calls leave the repository file in place.
            Assert.True(File.Exists(Repo(item)));
        }

        [Fact]
        public void NonEmptyFolderIsNotDeletedOrRenamed()
        {
            AddFile();
            // A container holding a file can be neither deleted nor renamed: 114.
            Assert.Equal(114, manager.DeleteContainer(server, "docs"));
            Assert.Equal(114, manager.RenameContainer(server, "docs", "x"));
            Assert.Equal(0, manager.CreateContainer(server, "empty"));
            Assert.Equal(0, manager.CreateContainer(server, "empty/sub"));
            // A subfolder alone also counts as content.
            Assert.Equal(114, manager.DeleteContainer(server, "empty"));
            Assert.True(Directory.Exists(Repo("docs")) && Directory.Exists(Repo("empty/sub")));
        }
    }
}
