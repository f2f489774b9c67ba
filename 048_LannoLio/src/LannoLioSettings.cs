/*
 * Holds request timing and boot-parameter options shown in a property grid and stored in the
 * current user's registry. Setters reject out-of-range numbers with a warning box and keep the
 * previous value. Load writes stored values straight into the fields without those checks. Save
 * and Load cover four of the six options, so SaveModified and RescueMode start at their
 * constructor defaults in each new instance.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.ComponentModel;

namespace LannoLio
{
public class LannoLioSettings
	{
		public LannoLioSettings()
		{
			m_iRequestRetry = 1;
			m_iMinElapseSpan = 10;
			m_iTimeout = 20000;
			m_bMACChangeReset = true;
			m_bSaveModified = true;
			m_bRescueMode = true;
		}

		/// <summary>
		/// Copies all six fields, including the two that Save does not persist.
		/// </summary>
		public LannoLioSettings(LannoLioSettings copy)
		{
			m_iRequestRetry = copy.m_iRequestRetry;
			m_iMinElapseSpan = copy.m_iMinElapseSpan;
			m_iTimeout = copy.m_iTimeout;
			m_bMACChangeReset = copy.m_bMACChangeReset;
			m_bSaveModified = copy.m_bSaveModified;
			m_bRescueMode = copy.m_bRescueMode;
		}
		
		/// <summary>
		/// Description and DisplayName supply the property grid's help text and label. A value
		/// outside 1 to 10 leaves the old count in place.
		/// </summary>
		[Description("The number of times to send a request before reporting that no reply was received. See Timeout."), DisplayName("Retry count")]
		public int RequestRetry
		{
			get { return m_iRequestRetry; }
			set { if ((value>=1)&&(value<=10)) { m_iRequestRetry = value; } else { MessageBox.Show("You can only set the Retry count between 1 and 10.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning); } }
		}

		[Description("The minimum time between two consecutive requests, in milliseconds."),
		DisplayName("Minimum elapsed time")]
		public int MinElapseSpan
		{
			get { return m_iMinElapseSpan; }
			set { if ((value>=0)&&(value<=20000)) { m_iMinElapseSpan = value; } else { MessageBox.Show("You can only set the Minimum elapsed time between 0 and 20000.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning); } }
		}

		[Description("The number of milliseconds to wait for a response to a request.  If a request times out, it can be retried by setting the “Retry count” value."), DisplayName("Timeout")]
		public int Timeout
		{
			get { return m_iTimeout; }
			set { if ((value>=100)&&(value<=200000)) { m_iTimeout = value; } else { MessageBox.Show("You can only set the Timeout between 100 and 200000.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning); } }
		}

		[Description("If set to true all the boot parameters fields will be cleared when the MAC address is modified. Set to false if you want to keep the boot parameters fields value for more than one MAC address."), DisplayName("Reset parameters on MAC modified")]
		public bool MACChangeReset
		{
			get { return m_bMACChangeReset; }
			set { m_bMACChangeReset = value; }
		}

		/// <summary>
		/// Browsable(false) hides this option, like RescueMode, from a property grid, so only code
		/// can change it.
		/// </summary>
		[Description("If set to true the saving of the boot parameters will only save the modified parameters. Set to false if you want to save all parameters."), DisplayName("Save only modified"), Browsable(false)]
		public bool SaveModified
		{
			get { return m_bSaveModified; }
			set { m_bSaveModified = value; }
		}

		[Description("If set to true the application can be used to restore an Iris without any IP address.\r\nIn rescue mode only saving of the boot parameters are valid, so the Load button will be disabled and no confirmation will be received."), DisplayName("Rescue mode"), Browsable(false)]
		public bool RescueMode
		{
			get { return m_bRescueMode; }
			set { m_bRescueMode = value; }
		}

		/// <summary>
		/// CreateSubKey opens the key or creates it if absent. SetValue stores the ints as DWORD
		/// values and the bool as its text, "True" or "False", which Load turns back with
		/// Convert.ToBoolean.
		/// </summary>
		public void Save()
		{
			RegistryKey Key;
			Key = Registry.CurrentUser.CreateSubKey("Software\\Matrox\\LannoLio");
			Key.SetValue("RequestRetry", m_iRequestRetry);
			Key.SetValue("MinElapseSpan", m_iMinElapseSpan);
			Key.SetValue("Timeout", m_iTimeout);
			Key.SetValue("MACChangeReset", m_bMACChangeReset);
		}

		/// <summary>
		/// A missing key leaves every field unchanged, and a missing value falls back to the
		/// field's current value. A stored number outside the setter ranges is kept as read.
		/// </summary>
		public void Load()
		{
			RegistryKey Key;
			Key = Registry.CurrentUser.OpenSubKey("Software\\Matrox\\LannoLio");
			if (Key != null)
			{
				// The (int) cast expects the DWORD kind that Save writes.
				m_iRequestRetry = (int) Key.GetValue("RequestRetry", m_iRequestRetry);
				m_iMinElapseSpan = (int) Key.GetValue("MinElapseSpan", m_iMinElapseSpan);
				m_iTimeout = (int) Key.GetValue("Timeout", m_iTimeout);
				m_bMACChangeReset = Convert.ToBoolean(Key.GetValue("MACChangeReset",m_bMACChangeReset));
			}
		}

		private int m_iRequestRetry;
		private int m_iMinElapseSpan;
		private int m_iTimeout;
		private bool m_bMACChangeReset;
		private bool m_bSaveModified;
		private bool m_bRescueMode;
	}
}
