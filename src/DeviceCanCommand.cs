using System;

namespace RendaTo
{
    // Przypisanie polecenia do ID urzadzenia, wiersz pliku Config\DeviceCanCommandListIP.txt;
    // the other five cells of the row are read by no code
    public class DeviceCanCommand
    {
        public String ID { get; set; }
        public String CommandName { get; set; }

        public DeviceCanCommand(String[] cells)
        {
            ID = cells[0];
            CommandName = cells[1];
        }
    }
}
