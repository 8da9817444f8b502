/*
 * Each test starts PHP's built-in server on a free loopback port, serving the stubs directory, and
 * points the shared client at its ws_get_version.php. The tests cover synchronous, Begin/End and
 * event-based calls, faults and cancellation; Completed funnels event-based calls through one wait
 * of at most ten seconds.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Web.Services.Protocols;
using com_solbeniagain;
using Xunit;

public class UpdaterTests : IDisposable {
    GetVersionwsdl service = new GetVersionwsdl();
    Process php;

    public UpdaterTests() {
        // Port 0 lets the OS pick a free port; stopping the listener releases it for PHP.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        php = Process.Start(new ProcessStartInfo("php", "-q -S 127.0.0.1:" + port + " -t ../../../../stubs") { UseShellExecute = false });
        service.Url = "http://127.0.0.1:" + port + "/ws_get_version.php";
        // Polls up to 50 times at 100 ms, about five seconds, until the server accepts
        // connections.
        for (int i = 0; i < 50; i++) {
            try { new TcpClient("127.0.0.1", port).Close(); break; } catch (SocketException) { Thread.Sleep(100); }
        }
    }

    public void Dispose() => php.Kill();

    DocVerCompletedEventArgs Completed(string inte_no, object userState, bool cancel) {
        DocVerCompletedEventArgs completed = null;
        ManualResetEvent done = new ManualResetEvent(false);
        // Subscribing before the call starts ensures the completion cannot be missed.
        service.DocVerCompleted += (sender, e) => { completed = e; done.Set(); };
        service.DocVerAsync(inte_no, userState);
        if (cancel) service.CancelAsync(userState);
        Assert.True(done.WaitOne(10000));
        return completed;
    }

    [Fact]
    public void DocVerGivesTheVersionTheServiceHolds() {
        Assert.Equal("2.4.1", service.DocVer("1001"));
    }

    [Fact]
    public void BeginAndEndDocVerGiveTheVersion() {
        Assert.Equal("3.0.0", service.EndDocVer(service.BeginDocVer("1002", null, null)));
    }

    [Fact]
    public void DocVerAsyncRaisesCompletedWithResultAndUserState() {
        object state = new object();
        DocVerCompletedEventArgs e = Completed("1001", state, false);
        Assert.Equal("2.4.1", e.Result);
        Assert.Same(state, e.UserState);
    }

    [Fact]
    public void DocVerAsyncOfAnUnknownNumberBringsTheFault() {
        DocVerCompletedEventArgs e = Completed("9", null, false);
        Assert.IsAssignableFrom<SoapException>(e.Error);
        // Reading Result after a failed call throws TargetInvocationException wrapping Error.
        Assert.Throws<TargetInvocationException>(() => e.Result);
    }

    [Fact]
    public void CancelAsyncCancelsAPendingDocVerAsync() {
        // This listener queues connections but never replies, so the call stays pending until
        // cancelled.
        TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
        silent.Start();
        service.Url = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/";
        Assert.True(Completed("1001", new object(), true).Cancelled);
        silent.Stop();
    }
}
