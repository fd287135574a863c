/*
 * Tests Form1 against a local HTTP feed. Each test sets body to a JSON quote set, and a listener
 * thread answers every request with whatever body holds. TICKER_URL is set to point at that
 * listener. Private labels, indicators and timers are reached by reflection, so the tests read
 * label text and visibility directly and raise ticks without waiting. Changing body between Show
 * and a tick checks that a refresh picks up new numbers.
 */
using System;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApp5;
using Xunit;

public class Form1Tests : IDisposable
{
    private readonly HttpListener listener = new HttpListener();
    private string body;

    public Form1Tests()
    {
        // Next excludes its upper bound, so the port is 20000 to 39999; xUnit builds a new
        // instance per test, so each test gets its own listener.
        int port = new Random().Next(20000, 40000);
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        // Background, so the blocking serve loop cannot keep the process alive.
        new Thread(Serve) { IsBackground = true }.Start();
        Environment.SetEnvironmentVariable("TICKER_URL", "http://127.0.0.1:" + port + "/ticker");
    }

    private void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context = listener.GetContext();
            // body is read per request, so changing it alters the next response.
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    public void Dispose()
    {
        listener.Close();
    }

    private static string Feed(string btcCurrent)
    {
        // Braces are doubled because string.Format treats single braces as placeholders.
        string coin = "{{\"name\":\"{0}\",\"current\":\"{1}\",\"change_amount\":\"5.00\",\"change_percentage\":\"{2}\",\"high\":\"9.00\",\"low\":\"1.00\",\"volume\":\"3.50\"}}";
        // Percentages -2.5, 1.25 and 0 give the first three rows a falling, rising and flat
        // change.
        return "{\"BTC\":" + string.Format(coin, "Bitcoin", btcCurrent, "-2.5")
            + ",\"ETH\":" + string.Format(coin, "Ethereum", "2.00", "1.25")
            + ",\"LTC\":" + string.Format(coin, "Litecoin", "3.00", "0")
            + ",\"DASH\":" + string.Format(coin, "Dash", "4.00", "1.00")
            + ",\"DOGE\":" + string.Format(coin, "Dogecoin", "5.00", "1.00") + "}";
    }

    private static T Field<T>(Form1 form, string name)
    {
        // GetField returns null for an unknown name, so a misspelt field throws
        // NullReferenceException.
        return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static bool Shown(Form1 form, string name)
    {
        return Field<Control>(form, name).Visible;
    }

    [Fact]
    public void ShowFillsTheRowsFromTheFeed()
    {
        body = Feed("415000.00");
        using (Form1 form = new Form1())
        {
            form.Show();
            Assert.Equal("Bitcoin", Field<Label>(form, "name0").Text);
            Assert.Equal("415000.00", Field<Label>(form, "curr0").Text);
            Assert.Equal("5.00", Field<Label>(form, "cam0").Text);
            Assert.Equal("%-2.5", Field<Label>(form, "per0").Text);
            Assert.Equal("9.00", Field<Label>(form, "high0").Text);
            Assert.Equal("1.00", Field<Label>(form, "low0").Text);
            Assert.Equal("3.50", Field<Label>(form, "vol0").Text);
            Assert.Equal("Dogecoin", Field<Label>(form, "name4").Text);
            Assert.True(Shown(form, "r0"));
            Assert.False(Shown(form, "g0"));
            Assert.True(Shown(form, "g1"));
            Assert.False(Shown(form, "r1"));
            Assert.True(Shown(form, "g2"));
            Assert.True(Shown(form, "r2"));
        }
    }

    private static void Tick(Form1 form, string timer)
    {
        // OnTick is protected, so reflection raises the Tick handlers at once.
        typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<System.Windows.Forms.Timer>(form, timer), new object[] { EventArgs.Empty });
    }

    [Fact]
    public void TimersCountDownAndRefreshTheRows()
    {
        body = Feed("415000.00");
        using (Form1 form = new Form1())
        {
            form.Show();
            body = Feed("420000.00");
            Tick(form, "timer2");
            Assert.Equal("420000.00", Field<Label>(form, "curr0").Text);
            Assert.Equal("59", Field<Label>(form, "stopwatch").Text);
            Tick(form, "timer1");
            Assert.Equal("58", Field<Label>(form, "stopwatch").Text);
            // Forces the countdown to its end; the next tick should wrap the display to 59.
            form.secondsLeft = 0;
            Tick(form, "timer1");
            Assert.Equal("59", Field<Label>(form, "stopwatch").Text);
        }
    }
}
