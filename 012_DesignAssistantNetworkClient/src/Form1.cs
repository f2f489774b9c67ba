/*
 * Drives a two-panel network test window. The TCP side connects or listens through NetworkAPI and,
 * once a connection is reported, requests one message at a time. The UDP side sends single
 * datagrams and, while its check box is on, requests incoming datagrams one at a time. Button
 * captions double as the TCP state ("Connect"/"Disconnect", "Listen"/"Stop"/"Disconnect"), and the
 * isConnecting and isClosing flags track transitions the captions cannot. NetworkAPI callbacks are
 * moved back to the UI thread before they touch controls, and received text is shown with control
 * characters escaped, newest row first.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DesignAssistantNetworkAPI;

namespace DesignAssistantNetworkClient
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// True from a Connect click until tcpConnectionAccepted runs; it blocks a second Connect
		/// click and makes Dispose skip Close.
		/// </summary>
		bool isConnecting = false;
		/// <summary>
		/// Set by a Disconnect click and cleared only when tcpMessageReceived reports the closed
		/// connection (from == null); while set, Connect and Disconnect clicks are ignored.
		/// </summary>
		bool isClosing = false;

		#region Events functions

		public Form1()
        {
            InitializeComponent();

            // Must follow InitializeComponent, since it adds items and handlers to controls
            // created there.
            initializeUIElements();
        }

		private void initializeUIElements()
		{
			// A failed host name or IP lookup is ignored, so the window still opens with its plain
			// title.
			try
			{
				this.Text += " - " + NetworkAPI.GetComputerHostName() + " (" + NetworkAPI.GetComputerIP() + ")";
			}
			catch {}

			// These four Click handlers are attached here, while the clear, apply and check box
			// handlers are attached in InitializeComponent.
			tcpConnectButton.Click += tcpConnectButton_Click;
			tcpListenButton.Click += tcpListenButton_Click;
			tcpSendButton.Click += tcpSendButton_Click;
			udpSendButton.Click += udpSendButton_Click;

			// Both combos list the SocketEncoding names and are drop-down lists, so their Text can
			// always be given back to Enum.Parse; index 0 selects the first enum member.
			String[] availableEncodings = Enum.GetNames(typeof(NetworkAPI.SocketEncoding));
			tcpEncodingCombo.Items.AddRange(availableEncodings);
			tcpEncodingCombo.SelectedIndex = 0;

			udpEncodingCombo.Items.AddRange(availableEncodings);
			udpEncodingCombo.SelectedIndex = 0;

			udpIncomingMsgLabel.Enabled = false;
			udpIncomingMsgListView.Enabled = false;

			// Start state: address and port are editable, and the message and incoming controls
			// are disabled.
			showIsConnectedElements(true, false);
		}

		void tcpConnectButton_Click(object sender, EventArgs e)
		{
			// The caption holds the state: it reads "Disconnect" once tcpConnectionAccepted
			// reports success on the connect path.
			if (tcpConnectButton.Text == "Connect") // Connect button
			{
				if (!isConnecting && !isClosing)
				{
					isConnecting = true;
					tcpConnectionStatusLabel.Text = "Connecting";

					// Locks the address and port while connecting; Listen is disabled so that
					// tcpConnectionAccepted can tell from tcpConnectButton.Enabled which path
					// succeeded.
					showIsConnectedElements(false, false);
					tcpListenButton.Enabled = false;

					// Callback event
					NetworkAPI.TcpNetworkConnectionAccepted tcpConnectionAccepted_CallBack = new NetworkAPI.TcpNetworkConnectionAccepted(tcpConnectionAccepted);

					try
					{
						// Convert.ToInt32 throws on an empty or non-numeric port, and the catch
						// puts the panel back in its idle state; the outcome of the attempt itself
						// arrives later through tcpConnectionAccepted.
						NetworkAPI.Connect(tcpConnectionAccepted_CallBack, tcpIPOrDomainTextBox.Text, Convert.ToInt32(tcpOutPortTextBox.Text));
					}
					catch (Exception ex)
					{
						isConnecting = false;

						tcpConnectionStatusLabel.Text = "Connection failed";
						tcpConnectButton.Text = "Connect";

						tcpListenButton.Enabled = true;

						showIsConnectedElements(true, false);

						MessageBox.Show(this, "The connection could not be established. " + ex.Message, 
						   "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			else // Disconnect button
			{
				if (!isClosing)
				{
					isClosing = true;
					// The UI is reset right away, but isClosing stays true until
					// tcpMessageReceived sees the closed connection.
					NetworkAPI.Close();
					isConnecting = false;

					tcpConnectionStatusLabel.Text = "Disconnected";
					tcpConnectButton.Text = "Connect";

					tcpListenButton.Enabled = true;

					showIsConnectedElements(true, false);
				}
			}
		}

		void tcpListenButton_Click(object sender, EventArgs e)
		{
			// Any caption other than "Listen" ("Stop" while waiting, "Disconnect" once a peer is
			// accepted) takes the else branch and closes.
			if (tcpListenButton.Text == "Listen") // Listen button
			{
				tcpConnectionStatusLabel.Text = "Listening";
				tcpListenButton.Text = "Stop";
				// Disabling Connect marks the listen path for tcpConnectionAccepted.
				tcpConnectButton.Enabled = false;

				showIsConnectedElements(false, false);

				// Callback event
				NetworkAPI.TcpNetworkConnectionAccepted tcpConnectionAccepted_CallBack = new NetworkAPI.TcpNetworkConnectionAccepted(tcpConnectionAccepted);

				// Convert.ToInt32 throws on an empty or non-numeric port; as with Connect, the
				// catch restores the buttons and labels that were switched to the listening state.
				try
				{
					NetworkAPI.Listen(tcpConnectionAccepted_CallBack, Convert.ToInt32(tcpOutPortTextBox.Text));
				}
				catch (Exception ex)
				{
					tcpConnectionStatusLabel.Text = "Listen failed";
					tcpListenButton.Text = "Listen";
					tcpConnectButton.Enabled = true;

					showIsConnectedElements(true, false);

					MessageBox.Show(this, "The listener could not be started. " + ex.Message,
					   "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else // Stop button
			{
				tcpConnectionStatusLabel.Text = "Disconnected";
                tcpListenButton.Text = "Listen";
                tcpConnectButton.Enabled = true;

                showIsConnectedElements(true, false);

                NetworkAPI.Close();
            }
		}

		// isConfigurable : is the connection not yet established
		// isConnected : is the connection established
		private void showIsConnectedElements(bool isconfigurable, bool isConnected)
		{
			// Callers pass (true, false) for idle, (false, false) while connecting or listening,
			// and (false, true) once connected; no call in this form passes true for both.
			tcpIPLabel.Enabled = isconfigurable;
			tcpIPOrDomainTextBox.Enabled = isconfigurable;

			tcpOutPortLabel.Enabled = isconfigurable;
			tcpOutPortTextBox.Enabled = isconfigurable;

            tcpMessageLabel.Enabled = isConnected;
            tcpMessageTextBox.Enabled = isConnected;
            tcpSendButton.Enabled = isConnected;

            tcpIncomingMsgLabel.Enabled = isConnected;
			tcpIncomingMsgListView.Enabled = isConnected;
		}

		void tcpSendButton_Click(object sender, EventArgs e)
		{
			// The encoding is read at each send, so changing the combo affects the next message
			// without reconnecting.
			NetworkAPI.SocketEncoding encodingSelected = (NetworkAPI.SocketEncoding) Enum.Parse(typeof(NetworkAPI.SocketEncoding), tcpEncodingCombo.Text);
			NetworkAPI.Send(tcpMessageTextBox.Text, encodingSelected);
		}

		// is success is false, the connection failed, else it succeed
		private void tcpConnectionAccepted(bool success)
		{
			// Cleared before the thread check, so it is false both on the calling thread and after
			// the Invoke.
			isConnecting = false;

			// NetworkAPI may call back off the UI thread; Invoke runs this same method again on
			// the UI thread, where InvokeRequired is false and the else branch does the work.
			if (InvokeRequired)
			{
				NetworkAPI.TcpNetworkConnectionAccepted tcpConnectionAccepted_CallBack = new NetworkAPI.TcpNetworkConnectionAccepted(tcpConnectionAccepted);
				this.Invoke(tcpConnectionAccepted_CallBack, new object[] { success });
			}
			else
			{
				if (success)
				{
					tcpConnectionStatusLabel.Text = "Connected";

					// Only the path that started the attempt left its button enabled: an enabled
					// Connect means a connect, otherwise a listen, and that button becomes
					// "Disconnect".
					if (tcpConnectButton.Enabled) {
						tcpConnectButton.Text = "Disconnect";
						tcpListenButton.Enabled = false;
					}
					else {
						tcpListenButton.Text = "Disconnect";
						tcpConnectButton.Enabled = false;
					}

					showIsConnectedElements(false, true);

					// Start receiving network messages
					NetworkAPI.NetworkMessageReceived tcpMessageReceived_CallBack = new NetworkAPI.NetworkMessageReceived(tcpMessageReceived);
					// The encoding chosen now is used for the first message; each later request
					// rereads the combo in tcpMessageReceived.
					NetworkAPI.SocketEncoding encodingSelected = (NetworkAPI.SocketEncoding)Enum.Parse(typeof(NetworkAPI.SocketEncoding), tcpEncodingCombo.Text);
					NetworkAPI.Receive(tcpMessageReceived_CallBack, encodingSelected);
				}
				else
				{
					if (tcpConnectButton.Enabled)
					{
						tcpConnectionStatusLabel.Text = "Connection failed";
						tcpConnectButton.Text = "Connect";

						tcpListenButton.Enabled = true;
					}
					else
					{
						tcpConnectionStatusLabel.Text = "Listen failed";
                        tcpListenButton.Text = "Listen";

                        tcpConnectButton.Enabled = true;
                    }

					showIsConnectedElements(true, false);
				}
			}
		}

		// String from is null if the connection was lost
		private void tcpMessageReceived(string from, string msg)
		{
			if (InvokeRequired)
			{
				NetworkAPI.NetworkMessageReceived tcpMessageReceived_CallBack = new NetworkAPI.NetworkMessageReceived(tcpMessageReceived);
                this.Invoke(tcpMessageReceived_CallBack, new object[] { from, msg });
			}
			else
			{
				if (from != null)
				{
					// The number is the row count before insertion plus one, and the row goes on
					// top: with 2 rows shown, the new row is numbered 3 and appears first.
					// Clearing the list restarts numbering at 1.
					ListViewItem svListItem = new ListViewItem(new string[] {(tcpIncomingMsgListView.Items.Count + 1).ToString(), from, GetStringWithEscapeSequences(msg)} );
					tcpIncomingMsgListView.Items.Insert(0, svListItem);

					// Start receiving network messages
					NetworkAPI.NetworkMessageReceived tcpMessageReceived_CallBack = new NetworkAPI.NetworkMessageReceived(tcpMessageReceived);
					NetworkAPI.SocketEncoding encodingSelected = (NetworkAPI.SocketEncoding)Enum.Parse(typeof(NetworkAPI.SocketEncoding), tcpEncodingCombo.Text);
					// The next message is requested only after one arrives, so reception continues
					// through this chain until from is null.
					NetworkAPI.Receive(tcpMessageReceived_CallBack, encodingSelected);
				}
				else // Connection closed
				{
					// Both captions and both buttons are reset because either the connect or the
					// listen path can end here.
					tcpConnectionStatusLabel.Text = "Disconnected";
                    tcpListenButton.Text = "Listen";
                    tcpConnectButton.Text = "Connect";

                    tcpListenButton.Enabled = true;
                    tcpConnectButton.Enabled = true;

					// The only place isClosing returns to false, which lets Connect clicks through
					// again.
					isClosing = false;

					showIsConnectedElements(true, false);
				}
			}
		}

		void udpSendButton_Click(object sender, EventArgs e)
		{
			try
			{
				// The address and port are read per click; any exception from parsing or from
				// SendTo is shown in the message box.
				NetworkAPI.SocketEncoding encodingSelected = (NetworkAPI.SocketEncoding) Enum.Parse(typeof(NetworkAPI.SocketEncoding), udpEncodingCombo.Text);
				NetworkAPI.SendTo(udpIPOrDomainTextBox.Text, Convert.ToInt32(udpOutPortTextBox.Text), udpMessageTextBox.Text, encodingSelected);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, "The connection could not be established. " + ex.Message, 
						   "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		// String from is null if an error occured in the udp listener
		private void udpMessageReceived(string from, string msg)
		{
			if (InvokeRequired)
			{
				NetworkAPI.NetworkMessageReceived udpMessageReceived_CallBack = new NetworkAPI.NetworkMessageReceived(udpMessageReceived);
                this.Invoke(udpMessageReceived_CallBack, new object[] { from, msg });
			}
			else
			{
				if (from != null)
				{
					if (udpListenCheckBox.Checked) // To continue listening for upcoming messages, restart the network listener
					{
						NetworkAPI.NetworkMessageReceived udpMessageReceived_CallBack = new NetworkAPI.NetworkMessageReceived(udpMessageReceived);
						NetworkAPI.SocketEncoding encodingSelected = (NetworkAPI.SocketEncoding) Enum.Parse(typeof(NetworkAPI.SocketEncoding), udpEncodingCombo.Text);
						// The port and encoding are read again on each re-arm, so edits to them
						// apply from the next datagram without pressing Apply; an invalid port
						// stops listening as a listener error does.
						try
						{
							NetworkAPI.ReceiveMessages(udpMessageReceived_CallBack, Convert.ToInt32(udpInPortTextBox.Text), encodingSelected);
						}
						catch (Exception)
						{
							// Same reset as a listener error, without a message box.
							udpListenCheckBox.Checked = false;
							udpIncomingMsgLabel.Enabled = false;
							udpIncomingMsgListView.Enabled = false;
						}
					}

					// Row numbering and ordering match the TCP list.
					ListViewItem svListItem = new ListViewItem(new string[] {(udpIncomingMsgListView.Items.Count + 1).ToString(), from, GetStringWithEscapeSequences(msg)} );
					udpIncomingMsgListView.Items.Insert(0, svListItem);
				}
				else // There was an error in the udp listener
				{
					// Unchecking ends the chain, since no new request is made after this.
					udpListenCheckBox.Checked = false;

					udpIncomingMsgLabel.Enabled = false;
					udpIncomingMsgListView.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Click fires after Checked has toggled, so Checked already holds the new state here.
		/// </summary>
		void udpListenCheckBox_Click(object sender, EventArgs e)
		{
			if (udpListenCheckBox.Checked)
			{
				udpIncomingMsgLabel.Enabled = true;
				udpIncomingMsgListView.Enabled = true;

				NetworkAPI.NetworkMessageReceived udpMessageReceived_CallBack = new NetworkAPI.NetworkMessageReceived(udpMessageReceived);
				NetworkAPI.SocketEncoding encodingSelected = (NetworkAPI.SocketEncoding) Enum.Parse(typeof(NetworkAPI.SocketEncoding), udpEncodingCombo.Text);
				try
				{
					NetworkAPI.ReceiveMessages(udpMessageReceived_CallBack, Convert.ToInt32(udpInPortTextBox.Text), encodingSelected);
				}
				catch (Exception ex)
				{
					udpListenCheckBox.Checked = false;

					udpIncomingMsgLabel.Enabled = false;
					udpIncomingMsgListView.Enabled = false;

					MessageBox.Show(this, "The listener could not be started. " + ex.Message,
					   "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				// Only the list is disabled; udpMessageReceived will not request again after the
				// next datagram because the box is unchecked.
				udpIncomingMsgLabel.Enabled = false;
				udpIncomingMsgListView.Enabled = false;
			}
		}

		// Clear the UDP list if it has the focus, else the TCP list
		private void clearToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The single context menu serves both lists, so keyboard focus decides which one is
			// cleared.
			if (udpIncomingMsgListView.Focused)
			{
				udpIncomingMsgListView.Items.Clear();
			}
			else
			{
				tcpIncomingMsgListView.Items.Clear();
			}
		}

		private void tcpClearButton_Click(object sender, EventArgs e)
		{
			tcpIncomingMsgListView.Items.Clear();
		}

		private void udpClearButton_Click(object sender, EventArgs e)
		{
			udpIncomingMsgListView.Items.Clear();
		}

		private void udpApplyButton_Click(object sender, EventArgs e)
		{
			// Restart network listener if it is already running
			if (udpListenCheckBox.Checked)
			{
				// Rereads the port and encoding for a running listener; when the box is unchecked
				// nothing happens and the values are used on the next check.
				NetworkAPI.NetworkMessageReceived udpMessageReceived_CallBack = new NetworkAPI.NetworkMessageReceived(udpMessageReceived);
				NetworkAPI.SocketEncoding encodingSelected = (NetworkAPI.SocketEncoding) Enum.Parse(typeof(NetworkAPI.SocketEncoding), udpEncodingCombo.Text);
				NetworkAPI.ReceiveMessages(udpMessageReceived_CallBack, Convert.ToInt32(udpInPortTextBox.Text), encodingSelected);
			}
		}

		// Transform special characters into escape sequences
		// http://stackoverflow.com/questions/9643622/c-sharp-how-to-replace-special-characters-with-escape-characters
		private string GetStringWithEscapeSequences(string stringToTransform)
		{
			// Each control character becomes visible text so one message stays on one row.
			// Example: "a", tab, "b", char 27 gives a\tb\x1B.
			StringBuilder literal = new StringBuilder();

			char[] stringChars = stringToTransform.ToCharArray();

			foreach (char c in stringChars)
			{
				switch (c)
				{
					case '\0':
						literal.Append(@"\0");
						break;
					case '\a':
						literal.Append(@"\a");
						break;
					case '\b':
						literal.Append(@"\b");
						break;            
					case '\f':
						literal.Append(@"\f");
						break;            
					case '\n':
						literal.Append(@"\n");
						break;            
					case '\r':
						literal.Append(@"\r");
						break;            
					case '\t':
						literal.Append(@"\t");
						break;            
					case '\v':
						literal.Append(@"\v");
						break;
					default:
						// Characters 0 to 31 without a named escape become \x plus two hex digits,
						// so char 1 gives \x01; everything from 32 up, including non-ASCII, is
						// copied unchanged.
						if (c >= '\0' && c < 32)
						{
							literal.AppendFormat(@"\x{0:X2}", (int)c);
						}
						else
						{
							literal.Append(c);
						}
						break;
				}
			}
            
			return literal.ToString();
		}

		// Make sure the connection is closed when the window closes.
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();

				// Close is skipped while a connect attempt is pending or a disconnect has not yet
				// been reported back.
				if (!isConnecting && !isClosing)
				{
					NetworkAPI.Close();
				}
			}

			base.Dispose(disposing);
		}

		#endregion
    }
}
