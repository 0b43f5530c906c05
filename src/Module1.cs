/*
 * Holds the instrument state that the form and the tests share in static fields, and wraps the
 * VISA library. Send writes one newline-terminated ASCII command to the current Session, and Read
 * returns up to 256 bytes of reply with trailing whitespace removed.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
namespace ImplantRadiation
{
    public static class Module1
    {
        public static int LANPortRadiobutton;
        public static int ResourceManager;
        public static int Session;
        [DllImport("visa32.dll")]
        public static extern int viOpenDefaultRM(out int sesn);
        [DllImport("visa32.dll")]
        public static extern int viOpen(int sesn, string name, int mode, int timeout, out int vi);
        [DllImport("visa32.dll")]
        public static extern int viWrite(int vi, byte[] buf, int count, out int retCount);
        [DllImport("visa32.dll")]
        public static extern int viRead(int vi, byte[] buf, int count, out int retCount);
        [DllImport("visa32.dll")]
        public static extern int viClose(int vi);
        public static void exit(int code)
        {
            Environment.Exit(code);
        }
        public static void Send(string command)
        {
            byte[] buf = Encoding.ASCII.GetBytes(command + "\n");
            int retCount;
            Module1.viWrite(Module1.Session, buf, buf.Length, out retCount);
        }
        public static string Read()
        {
            byte[] buf = new byte[256];
            int retCount;
            Module1.viRead(Module1.Session, buf, buf.Length, out retCount);
            // Only the retCount bytes actually received are decoded, and TrimEnd drops the reply's
            // line terminator; a longer reply is cut at 256 bytes.
            return Encoding.ASCII.GetString(buf, 0, retCount).TrimEnd();
        }
    }
}
