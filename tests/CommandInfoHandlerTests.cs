/*
 * Tests CommandInfoHandler against the shipped Config files and against temp copies altered per
 * case. The constructor points the working folder at the shipped files. A test that needs a broken
 * file switches to a fresh copy through ConfigFolder.UseCopy. Each test calls InitInfoLists before
 * using any getter.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace RendaTo.Tests
{
    public class CommandInfoHandlerTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts with an unloaded
        /// handler.
        /// </summary>
        private CommandInfoHandler m_Handler = new CommandInfoHandler();

        public CommandInfoHandlerTests()
        {
            ConfigFolder.UseShipped();
        }

        [Fact]
        public void InitInfoLists_ShippedConfig_LoadsEveryRowButTheHeaders()
        {
            Assert.True(m_Handler.InitInfoLists());

            CommandInfo[] all = m_Handler.GetCommandInfoList();
            // Exactly these eight rows, in this order. Header rows must not show up as commands.
            Assert.Equal(new[] { "GN", "CB3", "CB1", "FM", "FL", "CZ", "CG", "NA" }, all.Select(c => c.COMCmd));
            // Index 7 is the last row, NA. Its Protect and SaveCmd cells are compared with named
            // constants.
            CommandInfo na = all[7];
            Assert.Equal(new[] { "NA", "NetworkAddress", "IP address", "IP address of the module", "Network", "RW", Protect.HBI, SaveCmdStr.WriteParameters },
                         new[] { na.COMCmd, na.CommandName, na.ShortDesc, na.CmdTxt, na.CmdGroup, na.CmdAccess, na.Protect, na.SaveCmd });
            Assert.Equal(new[] { "Weighing", "Filter", "Calibration", "Network" }, m_Handler.GetFilteredCommandGroupList(all));
            // LDU181_CHW_ID is assigned all eight commands, while the ID "ID" yields an empty
            // array.
            Assert.Equal(8, m_Handler.GetFilteredCommandCanList(DeviceName.LDU181_CHW_ID).Length);
            Assert.Empty(m_Handler.GetFilteredCommandCanList("ID"));
        }

        /// <summary>
        /// Two failure cases: the assignment file deleted (null content), and a command list whose
        /// table has no rows. Both must make InitInfoLists return false.
        /// </summary>
        [Theory]
        [InlineData("DeviceCanCommandListIP.txt", null)]
        [InlineData("CommandListIP.txt", "<table>\n</table>\n")]
        public void InitInfoLists_MissingFileOrCommandListWithoutRows_False(String file, String content)
        {
            // Works on a temp copy, so the shipped files stay intact for the other tests.
            String config = ConfigFolder.UseCopy();
            if (content == null)
                File.Delete(Path.Combine(config, file));
            else
                File.WriteAllText(Path.Combine(config, file), content);

            Assert.False(m_Handler.InitInfoLists());
        }

        [Fact]
        public void GetFilteredCommandCanList_GivesCopiesCarryingTheAssignment_NoneForUnknownId()
        {
            m_Handler.InitInfoLists();
            CommandInfo[] all = m_Handler.GetCommandInfoList();

            CommandInfo[] device = m_Handler.GetFilteredCommandCanList(DeviceName.LDB151_FIL_ID);

            Assert.Equal(new[] { "GetNetto", "SetTare", "FilterMode", "FilterValue" }, device.Select(c => c.CommandName));
            foreach (CommandInfo ci in device)
            {
                Assert.Equal(DeviceName.LDB151_FIL_ID, ci.deviceCanCommand.ID);
                Assert.Equal(ci.CommandName, ci.deviceCanCommand.CommandName);
                CommandInfo original = all.Single(c => c.CommandName == ci.CommandName);
                // Each result is a new object, so setting deviceCanCommand leaves the catalogue
                // entry untouched, as the Null check on original confirms.
                Assert.NotSame(original, ci);
                Assert.Equal(new[] { original.COMCmd, original.ShortDesc, original.CmdTxt, original.CmdGroup, original.CmdAccess, original.Protect, original.SaveCmd },
                             new[] { ci.COMCmd, ci.ShortDesc, ci.CmdTxt, ci.CmdGroup, ci.CmdAccess, ci.Protect, ci.SaveCmd });
                Assert.Null(original.deviceCanCommand);
            }
            // An ID with no assignments gives an empty array, not null.
            Assert.Empty(m_Handler.GetFilteredCommandCanList("9999"));
        }

        [Fact]
        public void GetFilteredCommandGroupList_InGroupFileOrderEachOnce_NullForNull()
        {
            m_Handler.InitInfoLists();
            // The input is reversed, yet the groups still come out in one fixed order. This shows
            // the order does not follow the order of the commands passed in.
            CommandInfo[] reversed = m_Handler.GetFilteredCommandCanList(DeviceName.LDB151_CHW_ID).Reverse().ToArray();

            Assert.Equal(new[] { "Weighing", "Filter", "Calibration" }, m_Handler.GetFilteredCommandGroupList(reversed));
            // Null input gives null rather than an empty array.
            Assert.Null(m_Handler.GetFilteredCommandGroupList(null));
        }

        [Fact]
        public void GetFilteredCommandInfoListForGroup_OnlyThatGroup_NullForNull()
        {
            m_Handler.InitInfoLists();

            CommandInfo[] filter = m_Handler.GetFilteredCommandInfoListForGroup(m_Handler.GetCommandInfoList(), "Filter");

            // FM and FL are the catalogue's Filter commands, kept in catalogue order.
            Assert.Equal(new[] { "FM", "FL" }, filter.Select(c => c.COMCmd));
            Assert.Null(m_Handler.GetFilteredCommandInfoListForGroup(null, "Filter"));
        }
    }
}
