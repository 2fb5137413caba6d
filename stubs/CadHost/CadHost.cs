/*
 * Stand-in for the CAD program that hosts the add-in. It loads the add-in and the other stand-ins'
 * assemblies, creates Interface by its ProgId as the CAD program does through COM, and runs calls
 * read one per line from a script file (first argument) or standard input:
 *     Member arg1 arg2 ...        Property = value        # comment
 * Arguments: numbers, 1/0, true/false, "strings", [1.5, 2] (double[]), ["a", "b"] (string[]), null,
 * $hwnd (the handle of this program's hidden main window). Trailing optional arguments take the
 * contract's defaults. Each result is printed on one line: arrays joined by commas, null as null,
 * an exception as its message. Nothing more: it is not a CAD system.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace CadHost
{
    public static class Program
    {
        static readonly CultureInfo m_inv = CultureInfo.InvariantCulture;
        static Form m_mainWindow;

        [STAThread]
        public static int Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string dll in Directory.GetFiles(dir, "*.dll"))
            {
                try { Assembly.LoadFrom(dll); } catch { }
            }
            m_mainWindow = new Form { Text = "CadHost", ShowInTaskbar = false };
            IntPtr h = m_mainWindow.Handle;
            object addin = Interaction.CreateObject("SOLLAVO.Interface");
            TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
            // A CAD program's window thread handles window messages while it waits for the next command.
            var lines = new BlockingCollection<string>();
            new Thread(() => { string l; while ((l = input.ReadLine()) != null) lines.Add(l); lines.CompleteAdding(); }) { IsBackground = true }.Start();
            while (!lines.IsCompleted)
            {
                Application.DoEvents();
                if (!lines.TryTake(out string line, 20))
                    continue;
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                Console.WriteLine(Run(addin, line));
            }
            return 0;
        }

        public static string Run(object target, string line)
        {
            try
            {
                Match set = Regex.Match(line, @"^(\w+)\s*=\s*(.+)$");
                if (set.Success)
                {
                    PropertyInfo p = Members(target).OfType<PropertyInfo>().First(x => x.Name == set.Groups[1].Value);
                    p.SetValue(target, Convert(Parse(set.Groups[2].Value).Single(), p.PropertyType));
                    return "ok";
                }
                int sp = line.IndexOf(' ');
                string name = sp < 0 ? line : line.Substring(0, sp);
                List<object> values = sp < 0 ? new List<object>() : Parse(line.Substring(sp + 1));
                MemberInfo found = Members(target).FirstOrDefault(x => x.Name == name && (!(x is MethodInfo mi) || mi.GetParameters().Length >= values.Count));
                if (found is PropertyInfo prop)
                    return Format(prop.GetValue(target));
                MethodInfo m = found as MethodInfo;
                if (m == null)
                    return "no member " + name;
                ParameterInfo[] ps = m.GetParameters();
                object[] call = new object[ps.Length];
                for (int i = 0; i < ps.Length; i++)
                {
                    Type t = ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType;
                    call[i] = i < values.Count ? Convert(values[i], t) : (ps[i].HasDefaultValue ? ps[i].DefaultValue : (t.IsValueType ? Activator.CreateInstance(t) : null));
                }
                object result = m.Invoke(target, call);
                return m.ReturnType == typeof(void) ? "ok" : Format(result);
            }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException && ex.InnerException != null)
                    ex = ex.InnerException;
                return ex.GetType().Name + ": " + ex.Message;
            }
        }

        // The contract's members first, as the CAD program reaches them through COM, then the class's own.
        static IEnumerable<MemberInfo> Members(object target)
        {
            Type t = target.GetType();
            return t.GetInterfaces().SelectMany(i => i.GetMembers()).Concat(t.GetMembers());
        }

        static object Convert(object value, Type t)
        {
            if (value == null || t == typeof(object) || t.IsInstanceOfType(value))
                return value;
            if (t.IsArray && value is IList list)
            {
                Array a = Array.CreateInstance(t.GetElementType(), list.Count);
                for (int i = 0; i < list.Count; i++)
                    a.SetValue(Convert(list[i], t.GetElementType()), i);
                return a;
            }
            if (t == typeof(bool))
                return value is string s ? bool.Parse(s) : System.Convert.ToDouble(value, m_inv) != 0;
            if (t.IsEnum)
                return Enum.ToObject(t, System.Convert.ToInt32(value, m_inv));
            return System.Convert.ChangeType(value, t, m_inv);
        }

        static List<object> Parse(string text)
        {
            var result = new List<object>();
            var stack = new Stack<List<object>>();
            List<object> current = result;
            foreach (Match tok in Regex.Matches(text, "\"((?:[^\"\\\\]|\\\\.)*)\"|\\[|\\]|[^\\s,\\[\\]]+"))
            {
                string s = tok.Value;
                if (s == "[") { var l = new List<object>(); current.Add(l); stack.Push(current); current = l; }
                else if (s == "]") current = stack.Pop();
                else if (s.StartsWith("\"")) current.Add(Regex.Unescape(tok.Groups[1].Value));
                else if (s == "null") current.Add(null);
                else if (s == "true" || s == "false") current.Add(s == "true");
                else if (s == "$hwnd") current.Add(m_mainWindow.Handle.ToInt32());
                else current.Add(double.Parse(s, m_inv));
            }
            for (int i = 0; i < result.Count; i++)
            {
                if (result[i] is List<object> l)
                    result[i] = l.All(x => x is string) && l.Count > 0 ? (object)l.Cast<string>().ToArray() : l.Select(x => System.Convert.ToDouble(x, m_inv)).ToArray();
            }
            return result;
        }

        static string Format(object value)
        {
            if (value == null)
                return "null";
            if (value is IEnumerable e && !(value is string))
                return string.Join(",", e.Cast<object>().Select(Format));
            return System.Convert.ToString(value, m_inv);
        }
    }
}
