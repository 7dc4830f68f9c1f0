using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelneDor.Common;
using Xunit;

// The program keeps its ini, history and data files beside the exe, which the tests share.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelneDor.Tests
{
    /// <summary>
    /// A game folder in the temp folder that the ini beside the exe points at, with no history stored.
    /// </summary>
    internal sealed class TestGame : IDisposable
    {
        internal static readonly string IniPath = Path.Combine(Application.StartupPath, "游戏路径.ini");
        internal static readonly string HistoryPath = Path.Combine(Application.StartupPath, "SaveDataHistory.xml");
        private static readonly int[] slotKeys = { 1406, 1422, 1438, 1454, 1470, 1486, 1502, 1518, 1534, 1550, 1568, 1586, 1604, 1622, 1640, 1658 };

        internal readonly string Folder = Path.Combine(Path.GetTempPath(), "BelneDor.Tests", Guid.NewGuid().ToString());

        internal TestGame(bool withSaveFolder = true)
        {
            Directory.CreateDirectory(withSaveFolder ? SaveFolder : Folder);
            File.Delete(IniPath);
            IniHelper.Write("路径", "游戏路径", Folder, IniPath);
            File.Delete(HistoryPath);
        }

        internal string SaveFolder
        {
            get { return Path.Combine(Folder, "RPG", "存档文件"); }
        }

        /// <summary>
        /// Writes a save in the game's layout, with the hidden-string stand-in's tokens: head, hero,
        /// all 6 equipped and 16 bag slots (the ones not named left blank) and load code.
        /// </summary>
        internal string WriteSave(string file, string id, string profession, string level, string code, string[] equipped, string[] bag)
        {
            string separator = Token(1136);
            string hero = Value(1300, id) + Value(1316, "2.1") + Value(1332, "1.9") + Value(1348, profession) + Value(1360, level) + Value(1372, "9876");
            string path = Path.Combine(SaveFolder, file);
            File.WriteAllText(path, "head" + separator + hero + separator + Slots(equipped, 6) + separator + Slots(bag, 16) + separator + Value(1676, code));
            return path;
        }

        internal static string Token(int n)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(n);
        }

        internal static string Value(int key, string value)
        {
            return Token(key) + value + Token(1692);
        }

        private static string Slots(string[] names, int count)
        {
            return string.Concat(slotKeys.Take(count).Select((key, i) => Value(key, i < names.Length ? names[i] : "")));
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
            File.Delete(IniPath);
            File.Delete(HistoryPath);
        }

        internal static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Clicks a control as the mouse does.
        /// </summary>
        internal static void Click(Control control)
        {
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary>
        /// Runs the window's messages, its timer's among them, until the condition holds.
        /// </summary>
        internal static bool WaitFor(Func<bool> condition, int milliseconds = 6000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Acts on the first open window that matches, once it opens: a modal window's loop runs it.
        /// </summary>
        internal static void WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form != null)
                {
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }
    }
}
