using System;

namespace RendaTo
{
    // Grupa menu urzadzenia, wiersz pliku Config\CommandGroupListIP.txt
    public class CommandGroup
    {
        public String CmdGroup { get; set; }

        public CommandGroup(String[] cells)
        {
            CmdGroup = cells[0];
        }
    }
}
