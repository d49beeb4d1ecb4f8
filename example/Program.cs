/*
 * Runs one pass from the console: it builds a session, reads a user profile from the JSON file
 * named by the first argument, adds one lead and one log, prints both, then shows the settings
 * dialog modally and prints its result.
 */
using Newtonsoft.Json;
using Obsalin.Cores;
using System;
using System.Collections.Generic;
using System.IO;

namespace Obsalin
{
    public static class Program
    {
        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            var session = new AppSession("yalwa-us", "Yalwa US", new AppSettings());
            var user = JsonConvert.DeserializeObject<OlxUser>(File.ReadAllText(args[0]));
            session.SetData(new List<Lead> { new Lead() }, new List<Log> { new Log() });
            Console.WriteLine("session: {0}, target limit {1}, page {2}, {3} results, updated {4:u}",
                session.Name, session.TargetLimit, session.Page, session.Results.Count, session.LastUpdate);
            Console.WriteLine("user: {0}, {1}, phone {2}, {3} images",
                user.data.id, user.data.name, user.data.phone, user.data.images?.Length ?? 0);
            using (var form = new FrmYalwaUsSetting())
            {
                Console.WriteLine("settings dialog: {0}", form.ShowDialog());
            }
        }
    }
}
