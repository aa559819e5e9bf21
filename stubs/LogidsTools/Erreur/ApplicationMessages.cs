// Stand-in for the maker's helper library LogidsTools (not available here): the messages that a
// form gathers (errors and confirmations) and the box that shows them.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LogidsTools.Erreur
{
    public class ApplicationMessage
    {
        public bool IsError { get; set; }
        public string Message { get; set; }
        public string Detail { get; set; }
    }

    public class ApplicationMessages : List<ApplicationMessage>
    {
        public bool HasError => this.Any(m => m.IsError);

        public void AddError(string message, string detail = "")
        {
            Add(new ApplicationMessage { IsError = true, Message = message, Detail = detail });
        }

        public void AddConfirmation(string message, string detail = "")
        {
            Add(new ApplicationMessage { IsError = false, Message = message, Detail = detail });
        }

        public override string ToString()
        {
            return string.Join("\n", this.Select(m => string.IsNullOrEmpty(m.Detail) ? m.Message : m.Message + " (" + m.Detail + ")"));
        }
    }

    public static class ApplicationMessageBox
    {
        public static DialogResult Show(ApplicationMessages messages, IWin32Window owner = null)
        {
            bool error = messages.HasError;
            return MessageBox.Show(owner, messages.ToString(), error ? "Erreur" : "Information", MessageBoxButtons.OK, error ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }

        public static DialogResult ShowDialog(ApplicationMessages messages, IWin32Window owner)
        {
            return Show(messages, owner);
        }
    }
}
