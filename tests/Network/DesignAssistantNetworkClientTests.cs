/*
 * Drives the client window through its TCP and UDP controls while a real socket on the loopback
 * address plays the other side, and checks what the window lists, sends and shows. Each test opens
 * its own form, fills fields and clicks buttons found by field name through Ui.Get, then pumps
 * window messages with Ui.Until until the asynchronous network work shows up in the controls. The
 * TCP tests cover listening, connecting, disconnecting and a refused connection, and the UDP test
 * covers sending and re-armed listening. Each test uses its own port number, so a socket still
 * closing from one test cannot block the next.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DesignAssistantNetworkClient;
using Xunit;

namespace Tests.Network
{
    [Collection("NetworkWinForms")]
    public class DesignAssistantNetworkClientTests
    {
        /// <summary>
        /// Returns whatever a single Read delivers, up to 256 bytes, as ASCII. Read returns 0 once
        /// the peer has closed the connection, so an empty string means the other end closed it.
        /// </summary>
        static string Read(NetworkStream s)
        {
            byte[] b = new byte[256];
            return Encoding.ASCII.GetString(b, 0, s.Read(b, 0, b.Length));
        }

        [Fact]
        public void ListenAcceptsAConnectionAndTextGoesBothWays()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // The same port field sets the local port that Listen binds.
                Ui.Get<TextBox>(form, "tcpOutPortTextBox").Text = "15555";
                Ui.Get<Button>(form, "tcpListenButton").PerformClick();
                // The connection is opened right after the click, so the click must already have
                // started listening.
                using (TcpClient peer = new TcpClient("127.0.0.1", 15555))
                {
                    Ui.Until(() => Ui.Get<Label>(form, "tcpConnectionStatusLabel").Text == "Connected");
                    Assert.Equal("Disconnect", Ui.Get<Button>(form, "tcpListenButton").Text);
                    // The 7 bytes are exactly the length of "hello\r\n".
                    peer.GetStream().Write(Encoding.ASCII.GetBytes("hello\r\n"), 0, 7);
                    ListView list = Ui.Get<ListView>(form, "tcpIncomingMsgListView");
                    Ui.Until(() => list.Items.Count == 1);
                    // The list shows the carriage return and line feed as the two-character
                    // escapes \r and \n, not as control characters.
                    Assert.Equal("hello\\r\\n", list.Items[0].SubItems[2].Text);
                    Assert.Equal("127.0.0.1", list.Items[0].SubItems[1].Text);

                    Ui.Get<TextBox>(form, "tcpMessageTextBox").Text = "back";
                    Ui.Get<Button>(form, "tcpSendButton").PerformClick();
                    // Text typed in the window reaches the peer as plain ASCII with no line ending
                    // added.
                    Assert.Equal("back", Read(peer.GetStream()));
                }
                // The peer closed: the window returns to the disconnected state.
                Ui.Until(() => Ui.Get<Label>(form, "tcpConnectionStatusLabel").Text == "Disconnected");
                // Once disconnected, the listen button's caption goes back from Disconnect to
                // Listen.
                Assert.Equal("Listen", Ui.Get<Button>(form, "tcpListenButton").Text);
            }
        }

        [Fact]
        public void ConnectReachesAServerAndDisconnects()
        {
            // The form connects to this listener, and AcceptTcpClient blocks until it does.
            TcpListener server = new TcpListener(IPAddress.Loopback, 15556);
            server.Start();
            try
            {
                using (Form1 form = new Form1())
                {
                    form.Show();
                    Ui.Get<TextBox>(form, "tcpIPOrDomainTextBox").Text = "127.0.0.1";
                    Ui.Get<TextBox>(form, "tcpOutPortTextBox").Text = "15556";
                    Button connect = Ui.Get<Button>(form, "tcpConnectButton");
                    connect.PerformClick();
                    using (TcpClient peer = server.AcceptTcpClient())
                    {
                        // The caption changes only after the connection is established, which
                        // happens asynchronously.
                        Ui.Until(() => connect.Text == "Disconnect");
                        peer.GetStream().Write(Encoding.ASCII.GetBytes("x"), 0, 1);
                        Ui.Until(() => Ui.Get<ListView>(form, "tcpIncomingMsgListView").Items.Count == 1);

                        connect.PerformClick();
                        // An empty read means the form closed its end of the connection.
                        Assert.Equal("", Read(peer.GetStream()));
                        // The closed connection is reported back, which lets Connect be used again.
                        Ui.Until(() => !Ui.Get<bool>(form, "isClosing"));
                        Assert.Equal("Connect", connect.Text);
                    }
                }
            }
            finally { server.Stop(); }
        }

        [Fact]
        public void ConnectToAClosedPortReportsFailure()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Ui.Get<TextBox>(form, "tcpIPOrDomainTextBox").Text = "127.0.0.1";
                Ui.Get<TextBox>(form, "tcpOutPortTextBox").Text = "15559";
                Ui.Get<Button>(form, "tcpConnectButton").PerformClick();
                Ui.Until(() => Ui.Get<Label>(form, "tcpConnectionStatusLabel").Text == "Connection failed");
                // After a failed connection the port field is enabled again, so the user can
                // change it and retry.
                Assert.True(Ui.Get<TextBox>(form, "tcpOutPortTextBox").Enabled);
            }
        }

        [Fact]
        public void UdpDatagramsAreSentAndReceived()
        {
            // The peer is bound before the form sends, so the datagram already has a receiver
            // waiting.
            using (UdpClient peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 15557)))
            using (Form1 form = new Form1())
            {
                form.Show();
                Ui.Get<TextBox>(form, "udpIPOrDomainTextBox").Text = "127.0.0.1";
                Ui.Get<TextBox>(form, "udpOutPortTextBox").Text = "15557";
                Ui.Get<TextBox>(form, "udpMessageTextBox").Text = "ping";
                Ui.Get<Button>(form, "udpSendButton").PerformClick();
                IPEndPoint from = null;
                Assert.Equal("ping", Encoding.ASCII.GetString(peer.Receive(ref from)));

                Ui.Get<TextBox>(form, "udpInPortTextBox").Text = "15558";
                CheckBox listen = Ui.Get<CheckBox>(form, "udpListenCheckBox");
                listen.Checked = true;
                // Setting Checked does not raise Click, so the click handler is called directly
                // with the checkbox as sender.
                Ui.Call(form, "udpListenCheckBox_Click", listen, System.EventArgs.Empty);
                ListView list = Ui.Get<ListView>(form, "udpIncomingMsgListView");
                peer.Send(Encoding.ASCII.GetBytes("one"), 3, "127.0.0.1", 15558);
                Ui.Until(() => list.Items.Count == 1);
                // Listening was re-armed: the next datagram arrives too, listed first.
                peer.Send(Encoding.ASCII.GetBytes("two"), 3, "127.0.0.1", 15558);
                Ui.Until(() => list.Items.Count == 2);
                // The newest datagram goes to the top of the list, and its first column holds the
                // running count, 2.
                Assert.Equal("two", list.Items[0].SubItems[2].Text);
                Assert.Equal("2", list.Items[0].SubItems[0].Text);
            }
        }
    }
}
