/*
 * Finds the imaging boards installed in the machine and updates the FPGA firmware or EDID on those
 * the user selects, using MIL calls and a few registry values. BoardInfo holds one board's
 * identity, what kind of update it needs, whether it is selected, and its UpdateStatus.
 * GenerateBoardList walks every installed MIL system type and calls TrySysAlloc, which tries
 * device numbers 0 to 15 and turns each allocation result into a BoardInfo entry.
 * UpdateSelectedBoards must run after the list is filled: it allocates each selected board again
 * with a different flag to perform the update, and reports progress to the console, to a
 * WarningDialog and to the FirmwareUpdater form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using Matrox.TordeTra;
using Microsoft.Win32;
using System.Windows.Forms;

namespace MILFirmwareUpdater
{
    /// <summary>
    /// One board found by TrySysAlloc, identified by its system descriptor and device number, with
    /// what it needs updated and whether the user selected it.
    /// </summary>
    public class BoardInfo
    {
        /// <summary>
        /// Set when the allocation error asks for an FPGA upgrade and does not mention EDID.
        /// </summary>
        private bool m_updateReq = false;
        private bool m_updateEDIDReq = false;
        /// <summary>
        /// Selection flag read by UpdateSelectedBoards; SetBoardUpdate can change it only for
        /// boards that need an update.
        /// </summary>
        private bool m_updateChecked = false;
        private UpdateStatus m_status;
        private string m_boardName = string.Empty;
        private string m_boardSerialNb = string.Empty;
        private string m_boardDescriptor = string.Empty;
        private MIL_INT m_boardDevNb = 0;

        public BoardInfo(string boardName, string boardDescriptor, MIL_INT devNb, string serialNb, bool updateRequired, bool updateEDIDRequired)
        {
            m_boardName = boardName;
            m_boardDescriptor = boardDescriptor;
            m_boardDevNb = devNb;
            // An empty serial number, which TrySysAlloc passes when the system could not be
            // allocated, is stored as "N/A" so the printed column is never blank.
            if (serialNb == "")
            {
                m_boardSerialNb = "N/A";
            }
            else
            {
                m_boardSerialNb = serialNb;
            }
            m_updateReq = updateRequired;
            m_updateEDIDReq = updateEDIDRequired;
            // Boards that need either kind of update start out selected; up-to-date boards start
            // out unselected.
            if (m_updateReq || m_updateEDIDReq)
                m_updateChecked = true;
            else
                m_updateChecked = false;

            if (UpdateRequired)
            {    
                Status = UpdateStatus.REQUIRE_UPDATE;
            }
            else
            {
                Status = UpdateStatus.UP_TO_DATE;
            }
        }

        public bool UpdateRequired
        {
            // True when either the FPGA or the EDID needs updating; UpdateFPGARequired and
            // UpdateEDIDRequired tell them apart.
            get { return m_updateReq || m_updateEDIDReq; }
        }

        public bool UpdateFPGARequired
        {
            get { return m_updateReq; }
        }

        public bool UpdateEDIDRequired
        {
            get { return m_updateEDIDReq; }
        }

        public bool UpdateChecked
        {
            get { return m_updateChecked; }
            set { m_updateChecked = value; }
        }

        public UpdateStatus Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

        public string BoardName
        {
            // Adds the device number to the stored name, so a board with name "Host" and device
            // number 0 is shown as "Host M_DEV0".
            get { return m_boardName + " M_DEV" + m_boardDevNb; }
        }

        public string SerialNb
        {
            get { return m_boardSerialNb; }
        }

        public string BoardDescriptor
        {
            get { return m_boardDescriptor; }
        }

        public MIL_INT BoardDevNb
        {
            get { return m_boardDevNb; }
        }
    }



    /// <summary>
    /// Owns the board list and runs both the scan and the update; foreach over this object goes
    /// through BoardInfoEnumerator in insertion order.
    /// </summary>
    public class BoardList: IEnumerable
    {
        private List<BoardInfo> m_BoardInfoList;
        private bool m_ShutdownWhenComplete = false;
        /// <summary>
        /// Counted in TrySysAlloc as boards are found; the counts are not lowered when a board is
        /// later updated.
        /// </summary>
        private long m_BoardToUpdateCount = 0;
        private long m_BoardToUpdateEDIDCount = 0;
        /// <summary>
        /// Created by ShowWarning(true) and closed by ShowWarning(false), so it is only live while
        /// UpdateSelectedBoards runs.
        /// </summary>
        public WarningDialog warningDlg;
        /// <summary>
        /// Form to refresh as boards are found or change status; null with the parameterless
        /// constructor, which makes every form refresh do nothing.
        /// </summary>
        private FirmwareUpdater m_firmwareUpdater;
        public bool m_BoardListCreated = false;

        #region Enumerator
        private class BoardInfoEnumerator : IEnumerator
        {
            public List<BoardInfo> m_BoardInfoList;
            /// <summary>
            /// Starts before the first element; MoveNext must be called before Current, because
            /// indexing the list at -1 throws.
            /// </summary>
            int position = -1;

            public BoardInfoEnumerator(List<BoardInfo> boardInfoList)
            {
                m_BoardInfoList = boardInfoList;
            }

            IEnumerator GetEnumerator()
            {

                return (IEnumerator)this;
            }

            public bool MoveNext()
            {
                position++;
                // Moves first and then checks, so an empty list gives false on the first call.
                return (position < m_BoardInfoList.Count);
            }

            public void Reset()
            {
                position = -1;
            }

            public object Current
            {
                get { return (m_BoardInfoList[position]); }
            }
        }
        #endregion

        public BoardList()
        {
            m_BoardInfoList = new List<BoardInfo>();
            m_BoardListCreated = true;
            m_BoardToUpdateCount = 0;
            m_BoardToUpdateEDIDCount = 0;
        }

        public BoardList(FirmwareUpdater frm)
        {
            m_BoardInfoList = new List<BoardInfo>();
            m_BoardListCreated = true;
            m_firmwareUpdater = frm;
        }

        public IEnumerator GetEnumerator()
        {
            return new BoardInfoEnumerator(m_BoardInfoList);
        }

        public bool ShutdownWhenComplete
        {
            get { return m_ShutdownWhenComplete; }
            set { m_ShutdownWhenComplete = value; }
        }

        public long BoardToUpdateCount
        {
            get { return m_BoardToUpdateCount; }
        }

        public long BoardToUpdateEDIDCount
        {
            get { return m_BoardToUpdateEDIDCount; }
        }

        //****************************************************************************
        //* FUNCTION:
        //*    GenerateBoardList
        //* 
        //* SYNOPSIS:
        //*    Create a list of board information to be shown in user interface. 
        //*    If UI is disabled, print out the content of the board list.              
        //*/
        public void GenerateBoardList(bool outputList)
        {
            MIL_ID  MilApplication    = MIL.M_NULL;
            MIL_ID  MilSystem         = MIL.M_NULL;
            
            /* Allocate a MIL application. */
            MIL.MappAlloc("M_DEFAULT", MIL.M_DEFAULT, ref MilApplication);

            MIL_INT numberOfSystemType = 0;
            MIL.MappInquire(MilApplication, MIL.M_INSTALLED_SYSTEM_COUNT, ref numberOfSystemType);

            MIL_INT systemNameSize = 0;
            MIL_INT systemDescriptorSize = 0;
            // Buffer sizes start from system type 0 and are inquired again for each type in the
            // loop below.
            MIL.MappInquire(MilApplication, MIL.M_SYSTEM_NAME_SIZE_TYPE_n(0), ref systemNameSize);
            MIL.MappInquire(MilApplication, MIL.M_SYSTEM_DESCRIPTOR_SIZE_TYPE_n(0), ref systemDescriptorSize);

            StringBuilder systemName = new StringBuilder((int)systemNameSize);
            StringBuilder systemDescriptor = new StringBuilder((int)systemDescriptorSize);

            //Disable error printing while probing the installed boards
            MIL.MappControl(MilApplication, MIL.M_ERROR, MIL.M_PRINT_DISABLE);
            Console.WriteLine("Total number of system type(s) installed: " + numberOfSystemType + ".");

            //Always check host system
            TrySysAlloc(MilApplication, "Host", "M_SYSTEM_HOST");

            for (int i = 0; i < numberOfSystemType; i++)
            {
                MIL.MappInquire(MilApplication, MIL.M_SYSTEM_NAME_SIZE_TYPE_n(i), ref systemNameSize);
                MIL.MappInquire(MilApplication, MIL.M_SYSTEM_DESCRIPTOR_SIZE_TYPE_n(i), ref systemDescriptorSize);
                // New buffers sized for type i, since each system type can report a different name
                // and descriptor length.
                systemName = new StringBuilder((int)systemNameSize);
                systemDescriptor = new StringBuilder((int)systemDescriptorSize);
                MIL.MappInquire(MilApplication, MIL.M_SYSTEM_NAME_TYPE_n(i), systemName);
                MIL.MappInquire(MilApplication, MIL.M_SYSTEM_DESCRIPTOR_TYPE_n(i), systemDescriptor);
                string sysName = systemName.ToString();
                string sysDescriptor = systemDescriptor.ToString();

                if (sysDescriptor == "M_SYSTEM_HOST")
                    continue;
                TrySysAlloc(MilApplication, sysName, sysDescriptor);
            }

            MIL.MappControl(MilApplication, MIL.M_ERROR, MIL.M_PRINT_ENABLE);
            MIL.MappFree(MilApplication);

            Console.WriteLine("Total number of physical board in the system: " + m_BoardInfoList.Count + ".");
            if (outputList)
                OutputBoardList();
        }

        public void TrySysAlloc(MIL_ID milApplication, string systemName, string systemDescriptor)
        {
            MIL_ID MilSystem = MIL.M_NULL;

            // GPU systems and descriptors that start with "dmil" in any letter case are not
            // scanned, so they never appear in the list.
            if (systemDescriptor == "M_SYSTEM_GPU" || systemDescriptor.StartsWith("dmil", true, null))
            {
                return;
            }

            // Tries device numbers 0 to 15 for this descriptor; the first failure that is not an
            // upgrade request ends the whole scan for this descriptor.
            for (MIL_INT i = 0; i < 16; i++)
            {
                bool fpgaUpdateRequired = false;
                bool edidUpdateRequired = false;

                string boardName = GetBoardName(systemDescriptor.ToString());

                String softwareModel = @"SOFTWARE\Matrox\Imaging board\" + boardName;

                //Remove our keys from AppSettings in the registry to be clean for next time.
                try
                {
                    // Removes values that UpdateSelectedBoards may have left behind, before the
                    // probe allocates the board; each DeleteValue has its own catch so a missing
                    // value does not skip the others.
                    RegistryKey rKey = Registry.LocalMachine.OpenSubKey(softwareModel, true);
                    if (rKey != null)
                    {
                        try
                        {
                            rKey.DeleteValue("EnableFirmwareUpdatePopup1");
                        }
                        catch
                        { }
                        try
                        {
                            rKey.DeleteValue("EnableFirmwareUpdatePopup2");
                        }
                        catch
                        { }
                        try
                        {
                            rKey.DeleteValue("EnableRebootOnFirmwareUpdate");
                        }
                        catch
                        { }
                        rKey.Close();
                    }
                }
                catch
                { ; }

                // Probe allocation with the scan flag; a board that needs an upgrade reports it as
                // an error from this call instead of allocating normally.
                MIL.MsysAlloc(milApplication, systemDescriptor.ToString(), (int)i, 0x20000000L, ref MilSystem);

                MIL_INT errorCode = 0;
                // M_CURRENT + M_CALL returns the error code of the MsysAlloc call just made, and
                // zero means it worked.
                MIL.MappGetError(milApplication, MIL.M_CURRENT + MIL.M_CALL, ref errorCode);
                StringBuilder errString = new StringBuilder(320);

                string errorMessage = null;
                if (errorCode != 0)
                {
                    MIL.MappGetError(milApplication, MIL.M_GLOBAL | MIL.M_MESSAGE_FULL, errString);
                    errorMessage = errString.ToString();
                }

                // An upgrade request marks the board as needing an update even when no system was
                // allocated; the message decides which kind: it is EDID when it contains "EDID",
                // otherwise FPGA.
                if (errorMessage != null && errorMessage.Contains("M_NO_FPGA_UPGRADE"))
                {
                    if (errorMessage.Contains("EDID"))
                    {
                        edidUpdateRequired = true;
                    }
                    else
                    {
                        fpgaUpdateRequired = true;
                    }
                }
                else if (errorMessage != null)//Cannot open the board for other reasons than FPGA update
                {
                    // Any other error is taken as no board at this device number, which ends the
                    // scan of this descriptor.
                    MIL.MsysFree(MilSystem);
                    MilSystem = MIL.M_NULL;
                    return; //Continue on filling out the list 
                }

                MIL_INT boardNumberOut = -1;
                MIL_INT sanityCheckError = 0;
                if (MilSystem != MIL.M_NULL)
                {
                    // Sanity check on an allocated system: it must report a local system index
                    // without error to count as a real board.
                    MIL.MsysInquire(MilSystem, MIL.M_SYSTEM_INDEX + MIL.M_LOCAL, ref boardNumberOut);
                    MIL.MappGetError(milApplication, MIL.M_CURRENT + MIL.M_CALL, ref sanityCheckError);
                }
                // A board is listed when the sanity check passed or when it asked for an upgrade;
                // for example, a failed allocation with an FPGA upgrade message is still listed,
                // with serial number "N/A".
                if ((sanityCheckError == 0 && boardNumberOut != -1) || fpgaUpdateRequired || edidUpdateRequired)
                {
		            string serialNb = "";
                    // The serial number is read only from an allocated system; otherwise the empty
                    // string is stored as "N/A" by BoardInfo.
                    if (MilSystem != MIL.M_NULL)
                    {
                        MIL_INT serialSize = 0;
                        MIL.MsysInquire(MilSystem, MIL.M_BOARD_SERIAL_NUMBER_SIZE, ref serialSize);
                        StringBuilder serial = new StringBuilder((int)serialSize);

                        MIL.MsysInquire(MilSystem, MIL.M_BOARD_SERIAL_NUMBER, serial);
                        serialNb = serial.ToString();
                    }

                    m_BoardInfoList.Add(new BoardInfo(systemName, systemDescriptor.ToString(), (int)i, serialNb, fpgaUpdateRequired, edidUpdateRequired));
                    if (fpgaUpdateRequired)
                        m_BoardToUpdateCount++;
                    if (edidUpdateRequired)
                        m_BoardToUpdateEDIDCount++;
                    
                    //update the board list
                    if (m_firmwareUpdater != null)
                    {
                        m_firmwareUpdater.UpdateItems();
                    }
                }

                // Freed on every pass through the loop, so each device number gets a new
                // allocation.
                MIL.MsysFree(MilSystem);
                MilSystem = MIL.M_NULL;
            }
        }

        /// <summary>
        /// Sets the selection of boards that need an update, either all of them when boardDesc is
        /// empty or only those whose descriptor matches; boards that are up to date keep their
        /// selection.
        /// </summary>
        public void SetBoardUpdate(bool value, string boardDesc = "")
        {
            foreach (BoardInfo boardInfo in this)
            {
                if (boardInfo.UpdateRequired)
                {
                    if (boardDesc == "" || boardDesc == boardInfo.BoardDescriptor)
                    {
                        boardInfo.UpdateChecked = value;
                    }
                } 
            }
        }

        public void OutputBoardList()
        {
            //Print out the board list
            Console.WriteLine("\n");
            Console.WriteLine("------------------------------------------------------------");
            Console.WriteLine("-------------------- Board status list  --------------------");
            Console.WriteLine("------------------------------------------------------------\n");
            Console.WriteLine("------------------------------------------------------------");
            // Fixed left-aligned columns of 32, 16 and 24 characters, matching the rows written
            // below.
            Console.WriteLine(String.Format("{0,-32}{1,-16}{2,-24}", "Board Identifier", "Serial number", "Status"));
            Console.WriteLine("------------------------------------------------------------");
            foreach (BoardInfo info in this)
            {
                Console.Write(String.Format("{0,-32}", info.BoardName) + String.Format("{0,-16}", info.SerialNb));
                if (info.UpdateRequired)
                {
                    Console.WriteLine(String.Format("{0,-24}", "Update Required"));
                }
                else
                {
                    Console.WriteLine(String.Format("{0,-24}", "Up-to-date"));
                }
            }
        }

        /// <summary>
        /// Same signature as UpdateSelectedBoards, so that method can be passed where this delegate
        /// is expected.
        /// </summary>
        public delegate void UpdateSeletedBoardsDelegate(bool bSilent);

        public void UpdateSelectedBoards(bool bSilent = false)
        {
            Console.WriteLine("\n**********************************************************************");
            Console.WriteLine("DO NOT CLOSE THIS WINDOW");
            Console.WriteLine("**********************************************************************");

            MIL_ID MilApplication    = MIL.M_NULL;
            MIL_ID MilSystem         = MIL.M_NULL;

            /* Allocate a MIL application. */
            MIL.MappAlloc("M_DEFAULT", MIL.M_DEFAULT, ref MilApplication);

            // The dialog must exist before the loop, because the loop writes the current board
            // name and update kind into it.
            ShowWarning(true);

            Console.WriteLine("\n");
            // Set by the first Orion board; any later Orion board is marked UPDATED without a new
            // allocation.
            bool bOrionProcessed = false;
            foreach (BoardInfo boardInfo in this)
            {
                // In a Morphis cluster setup, we should only update the firmware of a single Orion board
                // even when multiple Orion boards are listed in the firmware update utility.
                try
                {
                    bool bProcessBoardInfo = true;
                    if (boardInfo.UpdateRequired && boardInfo.UpdateChecked)
                    {
                        //update the warning dialog
                        if (warningDlg != null)
                        {
                            if (boardInfo.BoardName.ToLower().Contains("orion"))
                            {
                                if (bOrionProcessed)
                                {
                                    bProcessBoardInfo = false;
                                    boardInfo.Status = UpdateStatus.UPDATED;
                                    UpdateFirmwareUpdaterForm();
                                }
                                bOrionProcessed = true;
                                // Orion boards hide the dialog while they are processed; it is
                                // shown again at the end of this board's step.
                                warningDlg.Hide();
                            }
                            warningDlg.SetBoardName(boardInfo.BoardName);
                            if (boardInfo.UpdateFPGARequired && boardInfo.UpdateEDIDRequired)
                            {
                                warningDlg.SetUpdateInfo("firmware and EDID");
                            } else if (boardInfo.UpdateFPGARequired)
                            {
                                warningDlg.SetUpdateInfo("firmware");
                            }
                            else if (boardInfo.UpdateEDIDRequired)
                            {
                                warningDlg.SetUpdateInfo("EDID");
                            }
                        }

                        if (bProcessBoardInfo)
                        {
                            boardInfo.Status = UpdateStatus.UPDATING;
                            UpdateFirmwareUpdaterForm();
                            Console.WriteLine("Updating " + boardInfo.BoardName);
                            string boardName = GetBoardName(boardInfo.BoardDescriptor);

                            // Registry key of the board model found from its descriptor, where the
                            // update allocation reads the values set below.
                            String softwareModel = @"SOFTWARE\Matrox\Imaging board\" + boardName;

                            //Add AppSettings in the registry to avoid popup and restart
                            RegistryKey key = Registry.LocalMachine.OpenSubKey(softwareModel, true);

                            // The three values are set to 0 just before the update allocation and
                            // deleted just after it, whatever the result, so they only apply to
                            // this update.
                            key.SetValue("EnableFirmwareUpdatePopup1", 0);
                            key.SetValue("EnableFirmwareUpdatePopup2", 0);
                            key.SetValue("EnableRebootOnFirmwareUpdate", 0);

                            // Allocating with this flag is what performs the update; the status is
                            // set to UPDATED afterwards only if MappGetError reports no error.
                            MIL.MsysAlloc(MilApplication, boardInfo.BoardDescriptor, boardInfo.BoardDevNb, 0x10000800L, ref MilSystem);
                            MIL_INT updateError = 0;
                            MIL.MappGetError(MilApplication, MIL.M_CURRENT + MIL.M_CALL, ref updateError);

                            //Remove our keys from AppSettings in the registry to be clean for next time.
                            key.DeleteValue("EnableFirmwareUpdatePopup1");
                            key.DeleteValue("EnableFirmwareUpdatePopup2");
                            key.DeleteValue("EnableRebootOnFirmwareUpdate");
                            key.Close();

                            // A failed board goes back to REQUIRE_UPDATE, so it still shows as
                            // needing an update and can be tried again.
                            if (updateError != 0)
                            {
                                boardInfo.Status = UpdateStatus.REQUIRE_UPDATE;
                                UpdateFirmwareUpdaterForm();
                                Console.WriteLine("Failed " + boardInfo.BoardName);
                            }
                            else
                            {
                                boardInfo.Status = UpdateStatus.UPDATED;
                                UpdateFirmwareUpdaterForm();
                                Console.WriteLine("Completed " + boardInfo.BoardName);
                            }
                            if (MilSystem != MIL.M_NULL)
                                MIL.MsysFree(MilSystem);
                            MilSystem = MIL.M_NULL;
                        }
                        // Shows the dialog again after an Orion board hid it; boards that are not
                        // selected or do not need an update skip this step.
                        warningDlg.Show();
                    }
                }
                catch (Exception ex)
                {
                    if (!bSilent)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            /* Free MIL application. */
            MIL.MappFree(MilApplication);

            ShowWarning(false);
        }

        public void ShowWarning(bool value)
        {
            if (value)
            {
                // A new dialog for each call; Refresh paints it at once, before the update calls
                // block the thread.
                warningDlg = new WarningDialog();
                warningDlg.Show();
                warningDlg.Refresh();
            }
            else
            {
                warningDlg.Close();
            }
        }

        public void Shutdown()
        {
            // Starts a Windows shutdown (/s) after 15 seconds (/t 15); ShutdownWhenComplete is
            // only stored by this class, and this method does not check it.
            Process.Start("shutdown", "/s /t 15");
        }

        private delegate void UpdateFirmwareUpdaterFormDelegate();

        /// <summary>
        /// Refreshes the form's items on the UI thread: when called from another thread it queues
        /// itself with BeginInvoke and returns at once, so the refresh then runs on the form's
        /// thread.
        /// </summary>
        private void UpdateFirmwareUpdaterForm()
        {
            if (m_firmwareUpdater != null)
            {
                if (Program.IsRunningOnMainThread())
                {
                    m_firmwareUpdater.UpdateItems();
                }
                else
                {
                    UpdateFirmwareUpdaterFormDelegate del = new UpdateFirmwareUpdaterFormDelegate(UpdateFirmwareUpdaterForm);
                    m_firmwareUpdater.BeginInvoke(del);
                }
            }
        }

        /// <summary>
        /// Finds the model subkey whose "BoardName" value equals the descriptor and returns that
        /// subkey's name, for building the key path used for the registry values.
        /// </summary>
        private string GetBoardName(string descriptor)
        {
            String path = @"SOFTWARE\Matrox\Imaging board\";

            RegistryKey rKey = Registry.LocalMachine.OpenSubKey(path, false);
            String[] subKeyName = rKey.GetSubKeyNames();
            foreach (String kName in subKeyName)
            {
                String softwareModel = path + @"\" + kName;
                RegistryKey keyNext = Registry.LocalMachine.OpenSubKey(softwareModel, false);
                if (descriptor.Equals(keyNext.GetValue("BoardName", "")))
                {
                    return kName;
                }
            }
            // No match falls back to "Host", so the registry values go under the Host key.
            return "Host";
        }
    }
}
