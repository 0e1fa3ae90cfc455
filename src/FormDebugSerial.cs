/*
 * Debug console that writes the typed text to a serial port the caller has already opened and
 * shows the reply. Sending, by button or by the Enter key, writes the text, waits 150 ms, clears
 * the input box, reads the reply up to "#" and then discards whatever else is buffered. If the
 * read fails, a message box is shown and the input buffer is discarded. Closing clears
 * FormMain.winDebug before the form disposes itself.
 */
using RJCP.IO.Ports;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace PelvaLin {
   public partial class FormDebugSerial : Form {
      /// <summary>
      /// The port is supplied by the constructor and is never opened or closed here; a send does
      /// nothing while it is null or closed.
      /// </summary>
      public SerialPortStream _serialPort { get; set; }

      //------------------------------------------------------------------------
      //                         Constructor
      //------------------------------------------------------------------------
      public FormDebugSerial(SerialPortStream _openedSerialPort) {
         InitializeComponent();

         _serialPort = _openedSerialPort;
      } //FormDebugSerial

      //-----------------------------------------------------------------------
      //                            Task Delay
      // For wait in asynchronous mode se SerialPort event

      public async Task Wait(int delay) {
         await Task.Delay(delay);

      } // Wait

      public async Task SetAnswer() {
         // The 150 ms pause gives the device time to answer before the read.
         await Wait(150);
         textBoxSend.Text = "";
         // ReadTo returns the text received before the "#" terminator.
         string m_Answer = _serialPort.ReadTo("#");
         textBoxReceive.Text = m_Answer;
         // Anything after the terminator is dropped, so the next command's read starts from an
         // empty buffer.
         _serialPort.DiscardInBuffer();
      } // SetAnswer

      private void FormDebugSerial_Load(object sender, EventArgs e) {

      }

      //--------------------------------------------------------------------
      //                        Send command
      private async void btnSend_Click(object sender, EventArgs e) {
         string mEnteredCommand;

         if(_serialPort != null && _serialPort.IsOpen) {
            // get text in sendBox
            mEnteredCommand = textBoxSend.Text;
            // send it
            _serialPort.Write(mEnteredCommand);

            try {
               // Awaiting here lets an exception from the read reach the catch below instead of
               // being lost.
               await SetAnswer();
            } catch {
               string caption = "Information Sysaria";
               MessageBox.Show("Erreur de requête", caption);
               _serialPort.DiscardInBuffer();
            } 
         }
      } // BtnSend_Click

      private void btnCloseForm_Click(object sender, EventArgs e) {
         Close();
      }

      private void textBoxReceive_TextChanged(object sender, EventArgs e) {

      }

      private void textBoxSend_KeyDown(object sender, KeyEventArgs e) {
         // Enter reuses the button handler, so the keyboard and the button follow the same send
         // path.
         if(e.KeyCode == Keys.Return) {
            btnSend_Click(this, new EventArgs());
         }
      }

      private void FormDebugSerial_FormClosing(object sender, FormClosingEventArgs e) {
         // ref form becomes null before height release memory when closing the form
         // this stop the recursive task
         FormMain.winDebug = null;
         // dispose form
         Dispose();
      } // FormDebugSerial_FormClosing
   } // Class
} //NameSpace
