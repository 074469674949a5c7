// Example: drives BrateNia's RepositoryManager through one round of its jobs on a folder and prints each result
// (0 = success, otherwise RepositoryManager's error code).
// Usage: BrateNiaExample.exe <folder>
// The "server" http://127.0.0.1/repository is the folder <folder>/repository (UNADILLA_ROOT, if unset, is set
// to <folder>); the local file copied in is written to <folder>/local/sample.txt.
using System;
using System.IO;
using BrateNia;

namespace BrateNiaExample
{
    /// <summary>
    /// Runs each manager call once in a fixed order and prints its code; Main returns 0 after a run
    /// that finishes, even when calls report errors, since it only prints them.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("Usage: BrateNiaExample.exe <folder>");
                // Exit code 2 marks a wrong argument count, apart from the 0 returned after a run.
                return 2;
            }
            string folder = Path.GetFullPath(args[0]);
            // An UNADILLA_ROOT already in the environment is kept; this value is set before the
            // manager exists, for the rest of the process.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("UNADILLA_ROOT")))
            {
                Environment.SetEnvironmentVariable("UNADILLA_ROOT", folder);
            }
            Directory.CreateDirectory(Path.Combine(folder, "local"));
            string sample = Path.Combine(folder, "local", "sample.txt");
            File.WriteAllText(sample, "A sample document.\n");
            // Local paths are given to RepositoryManager with backslashes, as on Windows.
            string localSample = sample.Replace('/', '\\');

            RepositoryManager manager = new RepositoryManager();
            int nRet = 0;
            Print("Initialize", manager.Initialize());
            // nRet is one variable shared by every call that takes it; each of those calls resets
            // it to 0 first, so a printed value belongs to the call just made.
            int server = manager.OpenServer("http://127.0.0.1/repository", Environment.UserName, "", "", ref nRet);
            Console.WriteLine("OpenServer -> slot {0}, nRet {1} ({2})", server, nRet, manager.GetRepositoryName(server));
            Print("CreateContainer docs", manager.CreateContainer(server, "docs"));
            // Slot 0 is the local provider; CopyFile appends the source's file name to the remote
            // folder, so the copy lands at docs/sample.txt, the item used below.
            Print("CopyFile " + localSample + " -> docs", manager.CopyFile(0, localSample, server, "docs"));
            PrintRows("GetFileList docs", manager.GetFileList(server, "docs", false, ref nRet), nRet);

            string item = "docs/sample.txt";
            string[] schemas = manager.GetIndexSchemas(server, "docs", ref nRet);
            Console.WriteLine("GetIndexSchemas docs -> {0} [{1}]", nRet, string.Join(", ", schemas));
            string[,] properties = { { "Title", "Sample" }, { "Status", "Final" }, { "Reviewed", "1" } };
            // With no schema returned, the id passed is an empty string; the rows are then added
            // only if a schema can still be found for that id.
            Print("WriteProperties " + item, manager.WriteProperties(server, item, schemas.Length > 0 ? schemas[0] : "", properties));
            PrintRows("ReadProperties " + item, manager.ReadProperties(server, item, ref nRet), nRet);

            Print("CheckOut " + item, manager.CheckOut(server, item));
            PrintRows("GetFileList docs", manager.GetFileList(server, "docs", false, ref nRet), nRet);
            Print("CheckIn " + item, manager.CheckIn(server, item));

            int total = 0;
            string query = "SELECT Name FROM Scope() WHERE FileName LIKE '%sample%'";
            // Page 1 is requested; total receives the provider's match count across all pages.
            string[,] found = manager.Search(server, query, 1, ref total, ref nRet);
            PrintRows("Search " + query + " (total " + total + ")", found, nRet);

            Print("DeleteFile " + item, manager.DeleteFile(server, item));
            PrintRows("GetFileList docs", manager.GetFileList(server, "docs", false, ref nRet), nRet);
            Print("CloseServer", manager.CloseServer(server));
            manager.Terminate();
            Console.WriteLine("Terminate");
            return 0;
        }

        private static void Print(string call, int result)
        {
            Console.WriteLine("{0} -> {1}", call, result);
        }

        /// <summary>
        /// The empty [0,0] array returned on failure prints the header with 0 rows.
        /// </summary>
        private static void PrintRows(string call, string[,] rows, int nRet)
        {
            Console.WriteLine("{0} -> {1}, {2} row(s)", call, nRet, rows.GetLength(0));
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                // Each row is copied into a flat array because string.Join takes a sequence, not a
                // row of a 2-D array.
                string[] cells = new string[rows.GetLength(1)];
                for (int j = 0; j < cells.Length; j++)
                {
                    cells[j] = rows[i, j];
                }
                Console.WriteLine("    " + string.Join(" | ", cells));
            }
        }
    }
}
