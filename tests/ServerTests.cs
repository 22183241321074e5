/*
 * xUnit tests that launch the server executable from the test output folder, call MyMathClass
 * through a remoting proxy at localhost:9050, and close the server by writing Enter; each Call
 * runs its own process.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ServerTests
{
    // Starts the server as a user does, makes one remote call, then closes it with Enter.
    static T Call<T>(Func<MyMathClass, T> call)
    {
        var server = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConsoleApplication2.exe"))
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
        try
        {
            // Reading the prompt blocks until the server prints it, so the remote call is not made
            // before that point.
            Assert.Equal("Click <enter> to close the server ...", server.StandardOutput.ReadLine());
            return call((MyMathClass)Activator.GetObject(typeof(MyMathClass), "http://localhost:9050/MyMathServer"));
        }
        finally
        {
            // Running in finally closes the server even when the call throws, which OverflowThrows
            // depends on.
            server.StandardInput.WriteLine();
            Assert.True(server.WaitForExit(10000));
            Assert.Equal(0, server.ExitCode);
        }
    }

    /// <summary>
    /// The lambda never touches the proxy, so only startup and shutdown are checked.
    /// </summary>
    [Fact] public void ServerStartsAndClosesOnEnter() => Call(m => 0);
    [Fact] public void Shuma() => Assert.Equal(55, Call(m => m.Shuma(10)));
    [Fact] public void Prodhimi() => Assert.Equal(120, Call(m => m.Prodhimi(5)));
    [Fact] public void Operacione() => Assert.Equal(2367407, Call(m => m.Operacione(5)));
    [Fact] public void OverflowThrows()
    {
        // The exception raised on the server is expected to reach the caller through the proxy.
        Assert.Throws<OverflowException>(() => Call(m => m.Prodhimi(13)));
        Assert.Throws<OverflowException>(() => Call(m => m.Operacione(6)));
    }
}
