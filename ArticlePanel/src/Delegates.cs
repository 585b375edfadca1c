/*
 * Declares four delegate types: two take no arguments, two take a company path string.
 */
using System.Windows.Forms;
using Base;

namespace ArticlePanel {
    public delegate void ActivateProgram();
    public delegate void HidePanel();
    public delegate void Show_Supplier_Registry(string company_path);
    public delegate void Show_Customer_Registry(string company_path);
}
