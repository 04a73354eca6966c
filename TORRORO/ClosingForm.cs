using System;
using System.Windows.Forms;
using ClassLibraryClient;

namespace TORRORO
{
    /// <summary>
    /// Shown while the program waits for its worker threads before it closes. It counts the
    /// threads that report themselves done and closes when none is left.
    /// </summary>
    public partial class ClosingForm : Form
    {
        int _activeThreads;

        public ClosingForm(int activeThreads)
        {
            InitializeComponent();

            _activeThreads = activeThreads;
            ShowCount();
            ClientEvents.Instance.ThreadStatus += new ThreadHandler(ThreadStatus);
        }

        private void ThreadStatus(string identifyThread, bool isDeleting)
        {
            // Threads report from their own thread; the label is updated on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => ThreadStatus(identifyThread, isDeleting)));
                return;
            }
            _activeThreads += isDeleting ? -1 : 1;
            if (_activeThreads <= 0)
                Close();
            else
                ShowCount();
        }

        private void ShowCount()
        {
            labelInfo.Text = "Programmet avslutas när pågående arbeten är klara.\r\nPågående arbeten: " + _activeThreads;
        }

        private void ClosingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ClientEvents.Instance.ThreadStatus -= new ThreadHandler(ThreadStatus);
        }
    }
}
