/*
 * Hosts the built module in a PowerShell runspace for the tests. The constructor opens a runspace
 * with the default session state and imports the module DLL from the test output folder. Run
 * executes scripts in that one runspace one after another, so variables set by one script stay for
 * the next. Run turns any error, thrown or only written to the error stream, into a
 * RuntimeException, and RunFailing turns that back into a message the tests can search.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Tests
{
    /// <summary>
    /// A PowerShell runspace in this process with the built module imported, as a user's pwsh has it.
    /// </summary>
    public sealed class ModuleHost : IDisposable
    {
        public static readonly string ModulePath = Path.Combine(AppContext.BaseDirectory, "EvteTo.Sdk.Nsx.Policy.Initialize.dll");

        private readonly Runspace _runspace;

        public ModuleHost()
        {
            var state = InitialSessionState.CreateDefault2();
            _runspace = RunspaceFactory.CreateRunspace(state);
            _runspace.Open();
            // The path is single-quoted in the script, so the output folder must not contain a
            // single quote.
            Run($"Import-Module '{ModulePath}'");
        }

        /// <summary>Runs a script; throws with every error it reported.</summary>
        public Collection<PSObject> Run(string script)
        {
            // A new PowerShell object per call, bound to the shared runspace; disposing it leaves
            // the runspace and its variables open.
            using (var ps = PowerShell.Create())
            {
                ps.Runspace = _runspace;
                ps.AddScript(script);
                Collection<PSObject> output;
                try
                {
                    output = ps.Invoke();
                }
                catch (RuntimeException e)
                {
                    // Errors already in the stream go first, so the message also holds
                    // non-terminating errors written before the throw.
                    throw new RuntimeException(Errors(ps) + e.Message, e);
                }
                // Non-terminating errors do not make Invoke throw, so they are caught here and
                // still fail the run.
                if (ps.Streams.Error.Count > 0)
                {
                    throw new RuntimeException(Errors(ps));
                }
                return output;
            }
        }

        /// <summary>Runs a script that must fail; returns every error message it gave.</summary>
        public string RunFailing(string script)
        {
            try
            {
                Run(script);
            }
            catch (RuntimeException e)
            {
                return e.Message;
            }
            // This throw sits outside the catch, so a script that succeeds fails the test instead
            // of returning an empty message.
            throw new Xunit.Sdk.XunitException("the script did not fail: " + script);
        }

        private static string Errors(PowerShell ps)
        {
            return string.Concat(ps.Streams.Error.Select(e => e + Environment.NewLine));
        }

        public void Dispose()
        {
            _runspace.Dispose();
        }
    }
}
