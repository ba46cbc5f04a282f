/*
 * Lets a host drive the script by name: Initialize copies each dictionary value into the public
 * static field named by its key, Run invokes a public instance method named by a string, and
 * Dispose sets the same fields back to null. Initialize should precede Run, and Dispose should
 * follow it with the same keys. Being static, these fields are shared by every Program instance in
 * the application domain.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;


namespace LORLENO.Script
{
    public class Program : MarshalByRefObject, IRun
    {
        [System.Diagnostics.DebuggerStepperBoundary]
        void IRun.Initialize(IDictionary<string, object> Variables)
        {
            foreach (string VarName in Variables.Keys)
            {
                object Val = null;

                try
                {
                    Variables.TryGetValue(VarName, out Val);

                    // A key with no matching public static field makes GetField return null, so
                    // SetValue throws and Initialize stops at that key.
                    FieldInfo oField = this.GetType().GetField(VarName, BindingFlags.Public | BindingFlags.Static);
                    oField.SetValue(this, Val);
                }
                catch (Exception LocalException)
                {
                    throw LocalException;
                }
            }
        }

        [System.Diagnostics.DebuggerStepperBoundary]
        object IRun.Run(string StartMethod, params object[] Parameters)
        {
            try
            {
                // For example, StartMethod "Main" with no parameters finds Main, and Invoke
                // returns 0 boxed as an object.
                MethodInfo Info = this.GetType().GetMethod(StartMethod, BindingFlags.Public | BindingFlags.Instance | BindingFlags.CreateInstance);
                return Info.Invoke(this, Parameters);
            }
            catch (Exception E)
            {
                throw E;
            }
        }


        [System.Diagnostics.DebuggerStepperBoundary]
        void IRun.Dispose(IDictionary<string, object> Variables)
        {
            foreach (string VarName in Variables.Keys)
            {
                try
                {
                    FieldInfo oField = this.GetType().GetField(VarName, BindingFlags.Public | BindingFlags.Static);
                    oField.SetValue(this, null);
                }
                catch (Exception E)
                {
                    throw E;
                }
            }
        }

        /// <summary>
        /// Set by Initialize when the dictionary has a "Container" key, and reset to null by
        /// Dispose.
        /// </summary>
        public static Form Container = null;

        public int Main()
        {
            return 0;
        }
    }
}
