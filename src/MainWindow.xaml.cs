/*
 * Gives a WPF window for simple network lookups: a whois query, a four-echo ping, a TCP port
 * probe, a name-to-address lookup and a hop-by-hop trace. Each async click handler disables its
 * button, runs a private worker on the thread pool through Task.Factory.StartNew, awaits it,
 * writes the returned text into its result controls and re-enables the button. The ping, port and
 * lookup workers catch their own errors and fold the outcome into the text they return. The
 * remaining mouse handlers open fixed web pages through Process.Start.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Threading.Tasks;

namespace WhoisMasterWPF
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
        private void Label_MouseDownwhoismaster(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.product-site.example");
        }
        private void Label_MouseDownSolravoAsia(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.author-site.example");
        }

        private void WhoisBT_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception from the lookup replaces the result text with its message instead
                // of leaving the handler.
                WhoisResult.Text = WhoIS.Whois(WhoisTextBox.Text).ToString();
            }
            catch (Exception ex)
            {
                WhoisResult.Text = ex.Message;
            }
        }

        private async void PingBT_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the button keeps a second ping from starting while this one runs; it comes
            // back only after the result is shown.
            PingBT.IsEnabled = false;
            string ipAddress = this.PingTextBox.Text.Trim();
            this.PingResult.Text = "\n\rPlease Wait...";
            var PingResultText = Task<string>.Factory.StartNew(() =>
                {
                    return pingingIP(ipAddress);
                });
            // Awaiting resumes on the UI thread, so the controls can be set afterward, and Result
            // does not block because the task has already finished.
            await PingResultText;
            PingResult.Text = PingResultText.Result;
            PingBT.IsEnabled = true;
        }
        /// <summary>
        /// Resolves the name, sends four echo requests to the first resolved address and returns
        /// one line per reply. A reply whose status is neither success nor timeout adds no line. An
        /// empty address list makes hostAddress[0] throw, and that message is appended after any
        /// lines already written, like any other failure.
        /// </summary>
        private string pingingIP(string ipAddress)
        {
            string result = "";
            Ping pingSender = new Ping();
            try
            {
                IPAddress[] hostAddress = Dns.GetHostAddresses(ipAddress);
                for (int i = 0; i < 4; i++)
                {
                    // Each request waits up to 3000 ms, so four timeouts take about 12 seconds.
                    PingReply replypayload = pingSender.Send(hostAddress[0], 3000);
                    if (replypayload.Status == IPStatus.Success)
                    {
                        // Options can be null on a reply; the null-conditional then yields null,
                        // which the concatenation turns into nothing after TTL=.
                        result += "\n\rReply from " + ipAddress + "(" + hostAddress[0].ToString() + ")" + "    bytes=" + replypayload.Buffer.Length.ToString() + "   time=" + replypayload.RoundtripTime.ToString() + "ms" + "   TTL=" + replypayload.Options?.Ttl.ToString();
                    }
                    else if (replypayload.Status == IPStatus.TimedOut)
                    {
                        result += "\n\rRequest time out.";
                    }
                }
            }
            catch (Exception ex)
            {
                result += ex.Message;
            }
            pingSender.Dispose();
            return result;
        }
        private async void CheckPort_Click(object sender, RoutedEventArgs e)
        {
            CheckPort.IsEnabled = false;
            string ipAddress = this.PortCheckIPTextBox.Text.Trim();
            int portToCheck;
            try
            {
                portToCheck = Convert.ToInt32(this.TCPPortTextBox.Text);
            }
            catch (Exception ex)
            {
                // An empty, non-numeric or too large port is shown here and no check runs.
                PortCheckErrorTextBlock.Text = ex.Message;
                CheckPort.IsEnabled = true;
                return;
            }

            PortCheckErrorTextBlock.Text = "";
            PortStatus.Text = "";
            // The entered port text is echoed as typed, while the check itself uses the parsed
            // value.
            TCPPortTextBlock.Text = this.TCPPortTextBox.Text;
            CheckingPortWaitTextBlock.Visibility = System.Windows.Visibility.Visible;

            var PortCheckingResult = Task<string>.Factory.StartNew(() =>
                {
                    return PortChecking(ipAddress, portToCheck);
                });
            await PortCheckingResult;

            // Any result other than "Open" is shown as closed in red.
            if (PortCheckingResult.Result == "Open")
            {
                PortStatus.Foreground = Brushes.LawnGreen;
                PortStatus.Text = "Open";
            }
            else
            {
                PortStatus.Foreground = Brushes.Red;
                PortStatus.Text = "Close";
            }
            CheckingPortWaitTextBlock.Visibility = System.Windows.Visibility.Hidden;
            CheckPort.IsEnabled = true;
        }
        /// <summary>
        /// Treats a completed TCP connect to the first resolved address as open and any exception
        /// as closed, so a failed lookup, a refused connection or a port outside 0 to 65535, for
        /// example 70000, all report "Close". The finally block closes the client on both paths.
        /// </summary>
        private string PortChecking(string ipAddress, int port)
        {
            string msgStatus;
            TcpClient tc = new TcpClient();
            try
            {
                IPAddress[] hostAddress = Dns.GetHostAddresses(ipAddress);
                tc.Connect(hostAddress[0], port);
                msgStatus = "Open";
            }
            catch
            {
                msgStatus = "Close";
            }
            finally
            {
                tc.Close();
            }
            return msgStatus;
        }
        private async void GetURLIP_Click(object sender, RoutedEventArgs e)
        {
            GetURLIP.IsEnabled = false;
            string url = GetIPOfURL.Text.Trim();
            var getIP = Task<Tuple<string, string>>.Factory.StartNew(() =>
                {
                    return asyncGetIP(url);
                });
            IPofURLTextBlock.Text = "";
            URLtoIPStatus.Text = "Please Wait...";
            await getIP;
            IPofURLTextBlock.Text = getIP.Result.Item1;
            URLtoIPStatus.Text = getIP.Result.Item2;
            GetURLIP.IsEnabled = true;
        }
        /// <summary>
        /// Returns the address text as Item1 and any error message as Item2. The loop overwrites
        /// ResultIP, so only the last address in the list is kept; on failure Item1 stays empty and
        /// Item2 holds the message.
        /// </summary>
        private Tuple<String, String> asyncGetIP(string hostURL)
        {
            string ResultIP = "";
            string ErrorMsg = "";
            try
            {
                IPHostEntry GetHE = Dns.GetHostEntry(hostURL);
                foreach (IPAddress curIP in GetHE.AddressList)
                {
                    ResultIP = curIP.ToString();
                }
            }
            catch (Exception ex)
            {
                ErrorMsg += ex.Message;
            }
            return new Tuple<String, String>(ResultIP, ErrorMsg);
        }
        private async void TraceRoute_Click(object sender, RoutedEventArgs e)
        {
            TraceRoute.IsEnabled = false;
            // The name is resolved here, before the task starts, and only the first address is
            // traced. A name that doesn't resolve is shown here and no trace runs.
            IPAddress ipAddress;
            try
            {
                ipAddress = Dns.GetHostEntry(TraceTextBox.Text.Trim()).AddressList[0];
            }
            catch (Exception ex)
            {
                TraceResult.Text = ex.Message;
                TraceRoute.IsEnabled = true;
                return;
            }
            var TracingResult = Task<string>.Factory.StartNew(() =>
                {
                    return Traces(ipAddress);
                });
            TraceResult.Text = "Please Wait...";
            await TracingResult;
            TraceResult.Text = TracingResult.Result;
            TraceRoute.IsEnabled = true;
        }
        /// <summary>
        /// Sends echo requests with a TTL starting at 1 and raised by one after each non-success
        /// reply, so routers along the path answer in turn, up to 30 hops. For a host three hops
        /// away, TTL 1 and 2 get replies from routers, TTL 3 succeeds, its line is written and the
        /// loop stops after "Trace complete." The time shown comes from the stopwatch around Send,
        /// not from the reply.
        /// </summary>
        private string Traces(IPAddress ipAddress)
        {
            string result;
            using (Ping pingTracerouter = new Ping())
            {
                string ReturnValue = "";
                PingOptions pingOptions = new PingOptions();
                Stopwatch tracestopWatch = new Stopwatch();
                // DontFragment is set on every probe, and each probe carries a zero-filled 32-byte
                // buffer.
                pingOptions.DontFragment = true;
                pingOptions.Ttl = 1;
                int maxHops = 30;
                result = "Tracing route to " + ipAddress + " over a maximum of " + maxHops + "Hops" + "\n\r";
                for (int cursor = 1; cursor < maxHops + 1; cursor++)
                {
                    tracestopWatch.Reset();
                    tracestopWatch.Start();
                    // Each probe waits up to 5000 ms, so a path that never answers can take about
                    // 150 seconds over all 30 hops.
                    PingReply tracerouteReply = pingTracerouter.Send(ipAddress, 5000, new byte[32], pingOptions);
                    tracestopWatch.Stop();
                    result = result + cursor.ToString() + "> " + ReturnValue.PadRight(20) + tracestopWatch.ElapsedMilliseconds + "ms" + ReturnValue.PadRight(25) + tracerouteReply.Address + "\n\r";
                    if (tracerouteReply.Status == IPStatus.Success)
                    {
                        result = result + "Trace complete. " + "\n\r";
                        break;
                    }
                    else
                        pingOptions.Ttl++;
                }
            }
            return result;
        }
        private void LinkedInBT_Click(object sender, MouseButtonEventArgs e)
        {
            Process.Start("http://www.linkedin.com/in/example-profile");
        }
        private void tweetBT_Click(object sender, MouseButtonEventArgs e)
        {
            Process.Start("https://twitter.com/exampleuser");
        }
        private void facebookBT_Click(object sender, MouseButtonEventArgs e)
        {
            Process.Start("https://www.facebook.com/example.user");
        }
    }
}
