using System;
using System.Windows.Forms;
using Welbetor.Prm.Internal.Tool;

namespace PRMSetupExample
{
    /// <summary>
    /// Hosts the connection and maintenance mark controls as the setup program does.
    /// Arguments: the product type (PrmClient when none) and "trial" for trial mode.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            PrmProductType productType = PrmProductType.PrmClient;
            bool bTrialMode = false;
            foreach (string arg in args)
            {
                if (string.Equals(arg, "trial", StringComparison.OrdinalIgnoreCase))
                    bTrialMode = true;
                else
                    productType = (PrmProductType)Enum.Parse(typeof(PrmProductType), arg, true);
            }

            Form form = new Form();
            form.Text = "PRM Setup";
            form.ClientSize = new System.Drawing.Size(700, 560);
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            form.Controls.Add(tabs);

            ConnectionCtrl connection = new ConnectionCtrl();
            MaintenanceMarkCtrl maintenanceMark = new MaintenanceMarkCtrl();
            AddPage(tabs, "Connection", connection);
            AddPage(tabs, "Maintenance Mark", maintenanceMark);

            connection.SetProductType(productType);
            Initialize(() => connection.InitializeControl(bTrialMode));
            Initialize(() => maintenanceMark.InitializeControl(bTrialMode));

            // The page being left is told to finish, and so is the open page when the window closes.
            tabs.Deselecting += (sender, e) => Deactivate(e.TabPage);
            form.FormClosing += (sender, e) => Deactivate(tabs.SelectedTab);
            Application.Run(form);
        }

        static void AddPage(TabControl tabs, string title, Control control)
        {
            TabPage page = new TabPage(title);
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            tabs.TabPages.Add(page);
        }

        /// <summary>
        /// A control that can't read its settings throws; its caller shows the message.
        /// </summary>
        static void Initialize(Action initialize)
        {
            try
            {
                initialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PRM Setup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        static void Deactivate(TabPage page)
        {
            Control control = page.Controls[0];
            if (control is IConnectionCtrl)
                ((IConnectionCtrl)control).Deactivate();
            else
                ((IMaintenanceMarkCtrl)control).Deactivate();
        }
    }
}
