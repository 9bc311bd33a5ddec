/*
 * Reads three config files laid out as HTML table rows, with each cell on its own line starting
 * with a tab and "<td>", into lists of command groups, command descriptions and per-device CAN
 * command entries. It then answers queries that filter and join these lists. InitInfoLists must
 * run before the queries return anything, and it reads groups, then commands, then device entries.
 * GetFilteredCommandCanList matches device entries to commands by name and returns copies of those
 * commands, each carrying its matching entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RendaTo
{
    // Przechowuje strukture menu urzadzenia
    // i wszystkie polecenia wraz z dodatkowymi informacjami
    public class CommandInfoHandler
    {   
        /// <summary>
        /// These lists are filled only by InitInfoLists, and each is cleared before its file is
        /// read again, so a repeated init replaces the contents instead of appending to them.
        /// </summary>
        private List<CommandGroup> m_CommandGroupsList = null;
        private List<CommandInfo> m_CommandInfoList = null;
        private List<DeviceCanCommand> m_DeviceCanCommandList = null;

        public CommandInfoHandler()
        {
            m_CommandGroupsList = new List<CommandGroup>();
            m_CommandInfoList = new List<CommandInfo>();
            m_DeviceCanCommandList = new List<DeviceCanCommand>();
        }

        /// <summary>
        /// Any exception gives false, such as a missing file or RemoveAt(0) on an empty list. Lists
        /// already read before the failure keep their new contents.
        /// </summary>
        public bool InitInfoLists()
        {
            bool initStatus;

            try
            {
                ReadCommandGroupsList();
                ReadCommandInfoList();
                ReadDeviceCanCommandList();
                initStatus = true;
            }
            catch
            {
                initStatus = false;
            }

            return initStatus;
        }

        /// <summary>
        /// Lines that are not cells, such as row tags, are skipped, and cells are counted without
        /// regard to row boundaries until numberOfLinesToRead are collected. With 8, a row holding
        /// only 6 cells would take 2 cells from the next row.
        /// </summary>
        private String[] StringsFromHTML(StreamReader file, int numberOfLinesToRead)
        {
            String line = null;
            int j = 0;
            String[] lines = new String[numberOfLinesToRead];

            while (j < numberOfLinesToRead && (line = file.ReadLine()) != null)
            {
                if (line.StartsWith("\t<td>"))
                {
                    line = line.Replace("\t<td>", "");
                    line = line.Replace("</td>", "");
                    lines[j] = line;
                    j++;
                }
            }

            // End of file before the record is full ends the read loop, so a partial record at the
            // end of the stream is discarded; a record whose last cell is the last line is kept.
            if (line == null)
                return null;

            if (j != numberOfLinesToRead)
            {
                MsgBox.Show("Bad file");
                return null;
            }

            return lines;
        }

        /// <summary>
        /// Collects cells of any number up to a line starting with "&lt;/tr&gt;". It returns null
        /// if the file ends first, even when some cells were already read.
        /// </summary>
        private List<String> StringsFromHTML(StreamReader file)
        {
            String line = null;
            List<String> lines = new List<String>();

            while ((line = file.ReadLine()) != null)
            {
                if (line.StartsWith("\t<td>"))
                {
                    line = line.Replace("\t<td>", "");
                    line = line.Replace("</td>", "");
                    lines.Add(line);
                }
                else
                    if (line.StartsWith("</tr>"))
                        break;
            }

            if (line == null)
                return null;

            return lines;
        }

        private void ReadCommandInfoList()
        {

            String[] fileData;
            using (StreamReader sFile = new StreamReader(@"Config\CommandListIP.txt"))
            {
                m_CommandInfoList.Clear();

                // Each group of 8 cells becomes one CommandInfo, and reading stops at the first
                // incomplete group or at end of file.
                while ((fileData = StringsFromHTML(sFile, 8)) != null)
                    m_CommandInfoList.Add(new CommandInfo(fileData));
            }

            // If the file held no complete record, this throws, and InitInfoLists reports false.
            m_CommandInfoList.RemoveAt(0);  //Remove first not valid element

        }

        private void ReadDeviceCanCommandList()
        {
            String[] fileData;
            using (StreamReader sFile = new StreamReader(@"Config\DeviceCanCommandListIP.txt"))
            {
                m_DeviceCanCommandList.Clear();

                while ((fileData = StringsFromHTML(sFile, 7)) != null)
                {
                    // The header row is recognised by its first cell rather than by its position,
                    // so any record whose ID cell is exactly "ID" is skipped.
                    if(fileData[0] != "ID")
                        m_DeviceCanCommandList.Add(new DeviceCanCommand(fileData));
                }
            }
        }

        private void ReadCommandGroupsList(){

            String[] fileData;
            using (StreamReader sFile = new StreamReader(@"Config\CommandGroupListIP.txt"))
            {
                m_CommandGroupsList.Clear();


                // Each record is a single cell.
                while ((fileData = StringsFromHTML(sFile, 1)) != null)
                    m_CommandGroupsList.Add(new CommandGroup(fileData));
            }

            m_CommandGroupsList.RemoveAt(0);  //Remove first not valid element
        }


        /// <summary>
        /// Group names are compared with ordinal, case-sensitive string equality. A null list gives
        /// null, while no matches give an empty array.
        /// </summary>
        public CommandInfo[] GetFilteredCommandInfoListForGroup(CommandInfo[] commandInfoList, String commandGroup){
            if(commandInfoList!=null){
                var filteredList =  commandInfoList.Where(commandInfo => commandGroup == commandInfo.CmdGroup);
                return filteredList.ToArray();
            }else
                return null;
        }

        /// <summary>
        /// Names come out in the order of the groups file and include only groups used by at least
        /// one of the given commands. A group name listed twice in that file appears twice here.
        /// </summary>
        public String[] GetFilteredCommandGroupList(CommandInfo[] commandInfoList){
            
            List<CommandInfo> commandList = commandInfoList != null ? commandInfoList.ToList<CommandInfo>() : null;
            if (commandList != null){
                List<String> filteredGroupNamesFromCommandList = new List<String>();
                foreach(CommandGroup cg in m_CommandGroupsList)
                {
                    if (commandList.Exists(dInf => dInf.CmdGroup == cg.CmdGroup))
                        filteredGroupNamesFromCommandList.Add(cg.CmdGroup);
                }

                return filteredGroupNamesFromCommandList.ToArray();
            }
            return null;
        }

        public CommandInfo[] GetFilteredCommandCanList(String deviceID)
        {
            List<DeviceCanCommand> dCInfo = null;
            // When no entry has this ID, FindAll returns an empty list, and the result is an empty
            // array.
            dCInfo = m_DeviceCanCommandList.FindAll(devInf => devInf.ID == deviceID);

            if (dCInfo != null)
            {
                // Every device entry is paired with every command and then kept only when the
                // names match. For example, 2 entries and 3 commands give 6 pairs. An entry that
                // matches no command yields nothing, and results follow the order of the device
                // entries.
                var tempList = from deviceCan in dCInfo
                               from commandInfo in m_CommandInfoList
                               select new { deviceCan, commandInfo };
                tempList = tempList.Where(c => c.deviceCan.CommandName == c.commandInfo.CommandName);
                // A new CommandInfo is built for each pair, so the stored commands never receive
                // deviceCanCommand. Only the eight listed fields are copied.
                var filteredList = tempList.Select(c => new CommandInfo()
                                                        {
                                                            COMCmd = c.commandInfo.COMCmd,
                                                            CommandName = c.commandInfo.CommandName,
                                                            ShortDesc = c.commandInfo.ShortDesc,
                                                            CmdTxt = c.commandInfo.CmdTxt,
                                                            CmdGroup = c.commandInfo.CmdGroup,
                                                            CmdAccess = c.commandInfo.CmdAccess,
                                                            Protect = c.commandInfo.Protect,
                                                            SaveCmd = c.commandInfo.SaveCmd,
                                                            deviceCanCommand = c.deviceCan
                                                        });
                return filteredList.ToArray();
            }
            else
                return null;

        }

        /// <summary>
        /// ToArray returns a new array, so adding to it or removing from it leaves the stored list
        /// unchanged.
        /// </summary>
        public CommandInfo[] GetCommandInfoList()
        {
            return m_CommandInfoList.ToArray();
        }


    }
}
