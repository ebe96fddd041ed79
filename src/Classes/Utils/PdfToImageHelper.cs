/*
 * Renders the first page of a PDF to a PNG by calling the Ghostscript shared library through
 * P/Invoke. Convert changes both paths to the local separator and checks that the input exists.
 * Under one process-wide lock it then creates a Ghostscript instance, runs it with a fixed
 * argument vector, exits it and always deletes it, and last checks that the PNG was written.
 * GetRevision reads the library's revision structure into a GhostScriptRevision. Every extern call
 * loads the library named by GHOSTSCRIPT on first use.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace LordaRen.Classes.Utils
{
    /// <summary>
    /// Turns the first page of a PDF into a PNG through Ghostscript's C API (Debian's libgs, from the
    /// ghostscript package).
    /// </summary>
    public class PdfToImageHelper
    {
        // Debian ships the library only under its versioned name.
        private const string GHOSTSCRIPT = "libgs.so.10";

        /// <summary>
        /// Sequential layout keeps these four pointer-sized fields in this order for gsapi_revision
        /// to fill; its size is passed as len, so adding or reordering fields breaks the call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct gsapi_revision_t
        {
            public IntPtr product;
            public IntPtr copyright;
            public IntPtr revision;
            public IntPtr revisiondate;
        }

        [DllImport(GHOSTSCRIPT)]
        private static extern int gsapi_revision(ref gsapi_revision_t pr, int len);

        [DllImport(GHOSTSCRIPT)]
        private static extern int gsapi_new_instance(out IntPtr pinstance, IntPtr caller_handle);

        [DllImport(GHOSTSCRIPT)]
        private static extern int gsapi_init_with_args(IntPtr instance, int argc, string[] argv);

        [DllImport(GHOSTSCRIPT)]
        private static extern int gsapi_exit(IntPtr instance);

        [DllImport(GHOSTSCRIPT)]
        private static extern void gsapi_delete_instance(IntPtr instance);

        public class GhostScriptRevision
        {
            public string ProductInformation { get; set; }
            public string CopyrightInformation { get; set; }
            public int RevisionNumber { get; set; }
            public DateTime RevisionDate { get; set; }
        }

        public class PDFConvert
        {
            // Ghostscript allows one instance per process at a time.
            private static readonly object _instanceLock = new object();

            public GhostScriptRevision GetRevision()
            {
                gsapi_revision_t revision = new gsapi_revision_t();
                if (gsapi_revision(ref revision, Marshal.SizeOf(typeof(gsapi_revision_t))) != 0)
                    throw new InvalidOperationException("Ghostscript revision structure size mismatch");

                // revisiondate is read as a number of the form yyyymmdd: /10000 keeps the leading
                // digits, /100%100 the middle two and %100 the last two; a value such as 12345678
                // gives month 56, so the DateTime constructor throws ArgumentOutOfRangeException.
                int date = (int)revision.revisiondate;
                return new GhostScriptRevision
                {
                    ProductInformation = Marshal.PtrToStringAnsi(revision.product),
                    CopyrightInformation = Marshal.PtrToStringAnsi(revision.copyright),
                    RevisionNumber = (int)revision.revision,
                    RevisionDate = new DateTime(date / 10000, date / 100 % 100, date % 100)
                };
            }

            /// <summary>
            /// Writes the first page of inputFile as a PNG at outputFile; throws when Ghostscript
            /// fails or writes nothing.
            /// </summary>
            public void Convert(string inputFile, string outputFile)
            {
                inputFile = CaminhoLocal(inputFile);
                outputFile = CaminhoLocal(outputFile);
                if (!File.Exists(inputFile))
                    throw new FileNotFoundException("PDF not found", inputFile);

                // Each path is its own argv element, so spaces need no quoting; -dNOPAUSE and
                // -dBATCH make Ghostscript run to the end without prompting, png16m writes 24-bit
                // color at 150 dpi, and both page bounds are 1.
                string[] args = {
                    "pdf2png", "-dNOPAUSE", "-dBATCH", "-dSAFER", "-dQUIET",
                    "-sDEVICE=png16m", "-r150", "-dFirstPage=1", "-dLastPage=1",
                    "-sOutputFile=" + outputFile, inputFile
                };

                // The lock is static, so all PDFConvert instances share it, and a second Convert
                // waits until the first instance has been deleted.
                lock (_instanceLock)
                {
                    IntPtr instance;
                    int codigo = gsapi_new_instance(out instance, IntPtr.Zero);
                    if (codigo < 0)
                        throw new InvalidOperationException("gsapi_new_instance failed: " + codigo);
                    try
                    {
                        codigo = gsapi_init_with_args(instance, args.Length, args);
                        // gsapi_exit runs even when init failed, and both codes are checked only
                        // afterwards, so the instance is shut down before anything is thrown.
                        int codigoSaida = gsapi_exit(instance);
                        if (codigo < 0 || codigoSaida < 0)
                            throw new InvalidOperationException("Ghostscript failed to convert " + inputFile + ": " + codigo);
                    }
                    finally
                    {
                        gsapi_delete_instance(instance);
                    }
                }

                // A non-negative return alone does not prove a file was written, so the output is
                // checked on disk.
                if (!File.Exists(outputFile))
                    throw new IOException("Ghostscript wrote no image: " + outputFile);
            }

            // The callers build Windows paths; Ghostscript takes the file names as they are.
            private static string CaminhoLocal(string caminho)
            {
                // Only where the separator is not a backslash: there "a\\b.pdf" becomes "a/b.pdf",
                // and a null path throws NullReferenceException, while on Windows it is returned
                // unchanged.
                if (Path.DirectorySeparatorChar != '\\')
                    caminho = caminho.Replace('\\', Path.DirectorySeparatorChar);
                return caminho;
            }
        }
    }
}
