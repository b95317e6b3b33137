// Part of the stand-in servers (stubs/Servers): keeps what a stand-in received, in memory for tests that run
// the servers in-process and as numbered files in the records folder for a person to read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SM.StandIns
{
    public class Recorder
    {
        private readonly object gate = new object();
        private readonly List<string> items = new List<string>();
        private readonly string folder;
        private readonly string prefix;
        private readonly string extension;

        public Recorder(string folder, string prefix, string extension)
        {
            this.folder = folder;
            this.prefix = prefix;
            this.extension = extension;
            if (folder != null)
                Directory.CreateDirectory(folder);
        }

        /// <summary>What was received, oldest first.</summary>
        public List<string> Items
        {
            get { lock (gate) return new List<string>(items); }
        }

        public int Add(string text)
        {
            lock (gate)
            {
                items.Add(text);
                int n = items.Count;
                if (folder != null)
                    File.WriteAllText(Path.Combine(folder, prefix + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + n.ToString("0000") + extension), text, new UTF8Encoding(false));
                return n;
            }
        }
    }
}
