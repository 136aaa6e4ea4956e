/*
 * Reads facts about the running program by reflection: assembly name, version, file date, folder,
 * and which type is calling. Most members start from GetEntryAssembly, which falls back to the
 * executing assembly when the runtime reports no entry assembly, so they also work under hosts
 * such as test runners. GetProgramInfo joins these facts with machine and runtime details into one
 * tab-aligned text block. The two GetCallersType overloads each build a fresh stack trace to find
 * a calling type.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Diagnostics;

namespace TimeAndBillingOutlookAddIn.Common.Utils
{
    public static class AssemblyUtils
    {
        // Description: Get entry or executing assembly
        // 1) Entry assembly is the one that starts the app, but during testing this is NA

        public static Assembly GetEntryAssembly()
        {
            Assembly assembly = Assembly.GetEntryAssembly();
            if (assembly != null)
            {
                Trace.WriteLine("GetEntryAssembly()");
                return assembly;
            }

            assembly = Assembly.GetExecutingAssembly();
            Trace.WriteLine("GetExecutingAssembly()");
            return assembly;
        }

        public static string GetAssemblyName(Assembly a)
        {
            if (a == null)
            {
                throw new ArgumentNullException("a");
            }

            string[] assemblyName = a.FullName.Split(',');

            return assemblyName[0];
        }

        public static string GetAssemblyNameAndVersion(Assembly a)
        {
            if (a == null)
            {
                throw new ArgumentNullException("a");
            }

            string[] assemblyInfo = a.FullName.Split(',');

            return assemblyInfo[0] + ", " + assemblyInfo[1];
        }

        public static string GetProgramInfo()
        {
            StringBuilder sb = new StringBuilder();
            Assembly assembly = AssemblyUtils.GetEntryAssembly();
            AssemblyName assemblyName = assembly.GetName();
            sb.AppendFormat("Assembly Name\t: {0}\n", assemblyName.Name);
            sb.AppendFormat("Assembly Version\t: {0}\n", assemblyName.Version.ToString());
            sb.AppendFormat("Assembly Date\t\t: {0}\n", AssemblyUtils.GetAssemblyFileDate(assembly));
            sb.AppendFormat("Workstation\t\t: {0}\n", Environment.MachineName);
            sb.AppendFormat("OS Version\t\t: {0}\n", Environment.OSVersion);
            sb.AppendFormat("Framework\t\t: {0}\n", Environment.Version);
            sb.AppendFormat("Command Line\t: {0}\n", Environment.CommandLine);

            return sb.ToString();
        }

        public static string GetProgramVersion()
        {
            return AssemblyUtils.GetEntryAssembly().GetName().Version.ToString();
        }

        public static DateTime GetEntryAssemblyFileDate()
        {
            return AssemblyUtils.GetAssemblyFileDate(AssemblyUtils.GetEntryAssembly());
        }

        public static DateTime GetAssemblyFileDate(Assembly a)
        {
            if (a == null)
            {
                throw new ArgumentNullException("a");
            }
            // The date is the file's last write time in local time, not a build stamp.
            FileInfo info = new FileInfo(a.Location);
            return info.LastWriteTime;
        }

        public static DirectoryInfo GetExecutingDirectory()
        {
            // This uses this library's own assembly rather than the entry assembly, so it can
            // point to a different folder than GetEntryDirectory.
            return new DirectoryInfo(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
        }

        public static DirectoryInfo GetEntryDirectory()
        {
            return new DirectoryInfo(Path.GetDirectoryName(AssemblyUtils.GetEntryAssembly().Location));
        }

        // Use the stack trace to find out who is calling.
        public static Type GetCallersType(int index)
        {
            StackTrace stack = new StackTrace();

            // Frame 0 is this method, 1 its caller, 2 the caller's caller. An index past the end
            // gives null.
            if (index >= stack.GetFrames().Length) return null;

            return stack.GetFrame(index).GetMethod().DeclaringType;
        }

        public static Type GetCallersType(Type stackBaseType)
        {
            StackTrace stack = new StackTrace();

            Type type = null;
            // Starting at 1 skips this method's frame. If every later frame belongs to
            // stackBaseType, the last frame's type is returned.
            for (int frameIndex = 1; frameIndex < stack.GetFrames().Length; frameIndex++)
            {
                type = stack.GetFrame(frameIndex).GetMethod().DeclaringType;
                if (type != stackBaseType) break;
            }

            return type;
        }
    }
}
