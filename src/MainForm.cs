/*
 * Shows the command catalogue that CommandInfoHandler loads. On load and on every edit of the
 * device ID box, it takes either that device's commands or the whole catalogue, keeps them in
 * m_CurrentCommands and lists their groups. Picking a group fills the list view from that same
 * stored array, so groups and commands always come from one source.
 */
using System;
using System.Windows.Forms;

namespace RendaTo
{
    public partial class MainForm : Form
    {
        private CommandInfoHandler m_CommandInfoHandler = null;
        /// <summary>
        /// Written only by ShowCommandGroups and read by the group selection handler, so both lists
        /// reflect the same device ID.
        /// </summary>
        private CommandInfo[] m_CurrentCommands = null;

        public MainForm()
        {
            InitializeComponent();
            Text = Product.Name;
            m_CommandInfoHandler = new CommandInfoHandler();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // A failed load is only reported, and the form still goes on to fill the groups.
            if (!m_CommandInfoHandler.InitInfoLists())
                MsgBox.Show("The command lists could not be read from Config.");

            ShowCommandGroups();
        }

        private void textBoxDeviceId_TextChanged(object sender, EventArgs e)
        {
            ShowCommandGroups();
        }

        // Commands of the device ID in the box, or the whole catalogue while the box is empty
        private void ShowCommandGroups()
        {
            // Any non-empty text filters by ID, even a space. The test's "9999" matches no
            // assignment and leaves both lists empty.
            if (textBoxDeviceId.Text.Length > 0)
                m_CurrentCommands = m_CommandInfoHandler.GetFilteredCommandCanList(textBoxDeviceId.Text);
            else
                m_CurrentCommands = m_CommandInfoHandler.GetCommandInfoList();

            listBoxCommandGroups.Items.Clear();
            listBoxCommandGroups.Items.AddRange(m_CommandInfoHandler.GetFilteredCommandGroupList(m_CurrentCommands));
            // The command view is cleared too, so commands of the previous ID or group do not stay
            // on screen.
            listViewCommands.Items.Clear();
        }

        private void listBoxCommandGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            listViewCommands.Items.Clear();
            // With no group selected, the view stays empty.
            if (listBoxCommandGroups.SelectedItem == null)
                return;

            foreach (CommandInfo ci in m_CommandInfoHandler.GetFilteredCommandInfoListForGroup(m_CurrentCommands, (String)listBoxCommandGroups.SelectedItem))
            {
                // The subitem order matches the column headers added in InitializeComponent.
                listViewCommands.Items.Add(new ListViewItem(new String[] {
                    ci.COMCmd, ci.CommandName, ci.ShortDesc, ci.CmdTxt, ci.CmdGroup, ci.CmdAccess, ci.Protect, ci.SaveCmd }));
            }
        }
    }
}
