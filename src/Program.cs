using System;

namespace addreg
{
    class Program
    {
        static void Main(string[] args)
        {
              try
              {
                  System.Diagnostics.Process proc = new System.Diagnostics.Process();
                  proc.StartInfo.Arguments = "\"" + installdir("addreg.vbs") + "\" \"" + installdir("TSScan.dll") + "\"";
                  proc.StartInfo.FileName = "" + System.Environment.SystemDirectory + "\\wscript.exe";
                  proc.Start();
              }
              catch(Exception e)
              {
                  Console.WriteLine(e.Message);

              }
        }

        public static string installdir(string file)
        {
            string PF = System.Environment.GetEnvironmentVariable("ProgramFiles(x86)");

            if (PF == null)
            {
                return System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles).ToString() + "\\QuaroRio\\TSScan\\" + file;
            }
            else
            {
                return PF + "\\QuaroRio\\TSScan\\" + file;
            }
        }
    }
}
