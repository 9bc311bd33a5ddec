/*
 * Holds one command row. The cells constructor takes a split row in a fixed column order. MainForm
 * shows the eight text properties in that same order, one per list view column.
 */
using System;

namespace RendaTo
{
    // Jedno polecenie urzadzenia, wiersz pliku Config\CommandListIP.txt
    public class CommandInfo
    {
        public String COMCmd { get; set; }
        public String CommandName { get; set; }
        public String ShortDesc { get; set; }
        public String CmdTxt { get; set; }
        public String CmdGroup { get; set; }
        public String CmdAccess { get; set; }
        public String Protect { get; set; }
        public String SaveCmd { get; set; }

        // Set only on the copies that GetFilteredCommandCanList hands out
        public DeviceCanCommand deviceCanCommand { get; set; }

        /// <summary>
        /// Leaves every property null, deviceCanCommand included.
        /// </summary>
        public CommandInfo()
        {
        }

        /// <summary>
        /// Needs at least eight cells, mapped in order from cells[0] to cells[7]. A shorter array
        /// throws IndexOutOfRangeException, and any extra cells are ignored.
        /// </summary>
        public CommandInfo(String[] cells)
        {
            COMCmd = cells[0];
            CommandName = cells[1];
            ShortDesc = cells[2];
            CmdTxt = cells[3];
            CmdGroup = cells[4];
            CmdAccess = cells[5];
            Protect = cells[6];
            SaveCmd = cells[7];
        }
    }
}
