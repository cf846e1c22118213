using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Forms;
using Selvavel.HibaseNeo.Models;
using FormsSettings = Selvavel.HibaseNeo.Forms.Properties.Settings;

namespace Hibase.Tests
{
    /// <summary>What the test classes share: the program's start, its main window, and a window's private members.</summary>
    internal static class TestSupport
    {
        /// <summary>As Program.cs does at start: the shipped master database (built from 003's
        /// Database/HibaseNeoPgm.sql and copied beside this dll) and the Fc cap of the settings.</summary>
        internal static void StartAsProgram()
        {
            Settings.ConnectionString = "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HibaseNeoPgm.mdb");
            global::Hibase.Calculation.FfcMax = FormsSettings.Default.fcMax;
        }

        /// <summary>The main window, shown as with /noeula.</summary>
        internal static ConsiderationMainForm ShownMainWindow()
        {
            var form = new ConsiderationMainForm { EULASkipMode = true };
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        internal static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }
    }
}
