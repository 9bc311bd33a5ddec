using System;

namespace Profinet
{
    // Profinet device picked for the link; saved in ConfigurationInfo, no code reads its members yet
    [Serializable]
    public class PNIO_Device
    {
    }
}
