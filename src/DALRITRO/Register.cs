/*
 * Keeps a trial-use counter and a registration name as one-line text files in the Windows folder.
 * trySoftware decrements the counter and reports whether at least one use remains. setIfNew seeds
 * the counter only when its file is absent, and should run before getUsesLeft, which opens that
 * file without checking it exists. Registration is shown by a second file that holds the
 * registered name.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace DALRITRO
{
    static class Register
    {
        #region SetUses
        public static void setUsesLeft(int uses)
        {
            string path = "C:\\WINDOWS\\ms.rg.ys.rc.try";
            // Deleting and then rewriting leaves the file holding exactly one line, the new count.
            if (File.Exists(path)) File.Delete(path);
            StreamWriter sw = new StreamWriter(path);
            sw.WriteLine(uses);
            sw.Close();
        }
        #endregion

        #region try
        public static bool trySoftware()
        {
            // The decrement comes before the check, so a counter seeded with 3 yields true, true,
            // then false, and later calls keep lowering it below zero.
            decreaseUsesLeft();
            if (getUsesLeft() >= 1)
                return true;
            else
                return false;
        }

        public static void setIfNew(int uses)
        {
            string path = "C:\\WINDOWS\\ms.rg.ys.rc.try";
            if (!File.Exists(path)) setUsesLeft(uses);
        }

        public static void decreaseUsesLeft()
        {
            string path = "C:\\WINDOWS\\ms.rg.ys.rc.try";
            if (File.Exists(path))
            {
                StreamReader sr = new StreamReader(path);
                string uses = sr.ReadLine();
                sr.Close();
                setUsesLeft(Convert.ToInt32(uses) - 1);
            }
        }

        public static int getUsesLeft()
        {
            StreamReader sr;
            string path = "C:\\WINDOWS\\ms.rg.ys.rc.try";
            sr = new StreamReader(path);
            string uses = sr.ReadLine();
            sr.Close();
            return Convert.ToInt32(uses);
        }
        #endregion

        #region registered
        public static bool registered()
        {
            string path = "C:\\WINDOWS\\ms.rg.ys.rc";
            // Only the file's presence counts; its contents are not read here.
            return File.Exists(path);
        }

        public static void registerSoftware(string name)
        {
            string path = "C:\\WINDOWS\\ms.rg.ys.rc";
            if (File.Exists(path)) File.Delete(path);
            StreamWriter sw = new StreamWriter(path);
            sw.WriteLine(name);
            sw.Close();
        }

        public static string registeredTo()
        {
            StreamReader sr;
            string path = "C:\\WINDOWS\\ms.rg.ys.rc";
            sr = new StreamReader(path);
            // Returns the first line, which is the name stored by registerSoftware.
            string to = sr.ReadLine();
            sr.Close();
            return to;
        }
        #endregion
    }
}
