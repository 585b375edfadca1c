/*
 * A start screen that hands navigation to its host and keeps company and program paths in the
 * application settings file. Registry buttons read the selected company path when clicked and pass
 * it through their event, so the host decides what to show. The company and settings buttons open
 * modal dialogs and write the chosen values back to the settings. The host must subscribe to the
 * click events before the user clicks, because they are raised directly.
 */
using System;
using System.Windows.Forms;
using AppSettings = Base.Data.Settings.ApplicationSettings.AppSettings;

namespace StartPanel
{
  public delegate void Show_Customer_Registry(string company_path);
  public delegate void Show_Supplier_Registry(string company_path);
  public delegate void Show_Article_Registry(string company_path);
  public delegate void ExitClicked();
  public delegate void ActivateProgram();

  public partial class StartPanel : UserControl
  {
    public event Show_Article_Registry OnShowArticleRegistry;
    public event Show_Customer_Registry OnShowCustomerRegistry;
    public event Show_Supplier_Registry OnShowSupplierRegistry;
    public event ExitClicked OnExitClicked;
    public event ActivateProgram OnActivateProgram;

    public StartPanel()
    {
      InitializeComponent();
    }

    private void ArticleRegistryButton_Click(object sender, EventArgs e)
    {
      // The path is read anew on every click, so a company picked through ChangeCompanyButton
      // applies to the next registry opened without reloading this control.
      OnShowArticleRegistry(AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
    }

    private void CustomerRegistryButton_Click(object sender, EventArgs e)
    {
      OnShowCustomerRegistry(AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
    }

    private void SupplierRegistryButton_Click(object sender, EventArgs e)
    {
      OnShowSupplierRegistry(AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
    }

    private void ExitButton_Click(object sender, EventArgs e)
    {
      OnExitClicked();
    }

    private void ChangeCompanyButton_Click(object sender, EventArgs e)
    {
      // The dialog starts from the BRANELIA_COMPANY_PATH setting, not the currently selected company.
      Base.UserInterface.Dialogs.SelectBRANELIACompanyDialog dialog = new Base.UserInterface.Dialogs.SelectBRANELIACompanyDialog(AppSettings.FILE.GetValue("BRANELIA_COMPANY_PATH"));
      // Any result other than OK, such as closing the dialog, leaves the stored path, name and
      // window title unchanged.
      if (dialog.ShowDialog() == DialogResult.OK)
      {
        AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_PATH", dialog.SelectedPath);
        AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_NAME", dialog.SelectedCompanyName);
        // ParentForm is the form hosting this control, so its title now shows the newly selected
        // company path.
        ParentForm.Text = "SELSALIO RegisterAdmin - " + dialog.SelectedPath;
      }
    }

    private void SettingsButton_Click(object sender, EventArgs e)
    {
      Base.UserInterface.Dialogs.SettingsDialog dialog = new Base.UserInterface.Dialogs.SettingsDialog(AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH"));
      // The program path is only overwritten when the dialog is confirmed.
      if (dialog.ShowDialog() == DialogResult.OK)
        AppSettings.FILE.SetValue("BRANELIA_PROGRAM_PATH", dialog.SelectedPath);
    }

    public void ActivateProgram()
    {
    }

    public void InactivateProgram()
    {
    }
  }
}
