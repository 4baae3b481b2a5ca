/*
 * Talks to a lap decoder over a 9600-baud, 8N1 serial port and turns its text output into lap
 * events. OpenComPort builds a fresh port, hooks responseHandler to DataReceived and sends a
 * version query plus a clock reset, and AutoSetComPort repeats this per port name until a '#'
 * arrives. responseHandler buffers characters in comString, raising TickEvent on each '#' and
 * passing each newline-ended line to PacketCheck, which raises LapCompletedEvent. Both events fire
 * on the serial port's receive thread, not the UI thread.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;


namespace LapCounter
{
    /// <summary>
    /// PacketCheck sets On to true; Demo and Keyboard leave it false.
    /// </summary>
    public class ComPacketEventArgs : EventArgs
    {
        public string packetNum { get; set; }

        public string transponderID { get; set; }
        public string time { get; set; }
        public string hits { get; set; }
        public string signal { get; set; }
        public bool On { get; set; }
    }

    public class Com : IHardware
    {
        /// <summary>
        /// Once comString passes 100 characters it is dropped, so a lost newline cannot grow the
        /// buffer without limit.
        /// </summary>
        private const int packetMaxLength = 100;

        public event EventHandler<ComPacketEventArgs> LapCompletedEvent;
        public event EventHandler<EventArgs> TickEvent;

        private SerialPort serialPort;
        /// <summary>
        /// Static, so a partial packet is shared by every Com instance and survives reopening the
        /// port until a 0x01 or '@' clears it.
        /// </summary>
        private static string comString = null;


        bool PelrazoDataRec = false;
        bool PelrazoFound = false;

        public string AutoSetComPort()
        {
            // Cleared first so only a '#' seen during this search counts; the -= before += keeps
            // exactly one OnTick subscription.
            PelrazoFound = false;
            TickEvent -= OnTick;
            TickEvent += OnTick;

            string[] ports = SerialPort.GetPortNames();

            if (ports.Length == 0)
            {
                MessageBox.Show("No ports...Pelrazo not found on system");
                return "";
            }

            // Each OpenComPort call closes the previous port, so only one candidate is open at a
            // time and the matching port stays open when its name is returned.
            for (int testPort = 0; testPort < ports.Length; testPort++)
            {
                OpenComPort(ports[testPort]);
                Thread.Sleep(100);

                if (serialPort.IsOpen)
                {
                    serialPort.Write("\r\n\x01V\r\n"); //test to see if pelrazo is found on the port
                    for (int i = 0; i < 1; i++)
                    {
                        System.Threading.Thread.Sleep(500);//1/2 second
                        if (PelrazoFound)
                        {
                            return ports[testPort];
                        }
                    }
                }                
            }

            if (!PelrazoFound)
            {
                MessageBox.Show("Pelrazo Interface Not found");
            }
            return "";

        }

        private void TestComPort(string ComPort)
        {
           
        }

        private void OnTick(object sender, System.EventArgs e)
        {            
            // Runs on the serial receive thread whenever a '#' arrives; the probing loops poll the
            // flag after their sleeps.
            PelrazoFound = true;
        }

        public void CloseComPort()
        {
            try
            {               
                
                // Before the first OpenComPort, serialPort is null; that exception, like any
                // failure from Close, is swallowed by the empty catch.
                if (serialPort.IsOpen)
                {                                        
                    serialPort.Close();                   
                }               
            }
            catch { }
        }

        bool isPelrazoFound()
        {
            // Cleared, then the query and clock reset are sent, and one second is allowed for a
            // '#' to set it.
            PelrazoFound = false;
            if (serialPort.IsOpen)
            {
                serialPort.Write("\r\n\x01V\r\n"); //test to see if pelrazo is found on the port
                ResetDecoderClock();
                for (int i = 0; i < 1; i++)
                {
                    System.Threading.Thread.Sleep(1000);
                    if (PelrazoFound)
                    {
                        return true;
                    }
                }
            }
            return false;

        }
        public void OpenComPort(string portNum)
        {
            if (portNum == "")
            {
                MessageBox.Show("Port not Selected or no Ports Found.");                
                return;
            }

            CloseComPort();
            serialPort = new SerialPort();

                            
            if (serialPort != null)
            {                               
                serialPort.PortName = portNum;

                serialPort.DataBits = 8;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
                serialPort.BaudRate = 9600;
               

                try
                {
                    // Any exception from Open, the discards or the writes lands in the catch and
                    // shows one message.
                    serialPort.Open();

                    serialPort.DiscardOutBuffer();
                    serialPort.DiscardInBuffer();

                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(responseHandler);
                    serialPort.DataReceived += new SerialDataReceivedEventHandler(responseHandler);

                    TickEvent -= OnTick;
                    TickEvent += OnTick;

                    isPelrazoFound();
                }
                catch (Exception)
                {                    
                    MessageBox.Show("Pelrazo interface not found, please check the correct com port is selected under settings. \r\n Please see the help section for more troubleshooting tips.");
                }               
            }
        }

        public void ResetDecoderClock()
        {
            try
            {
                // The four commands go out in this order, each framed by 0x01 and CRLF; nothing is
                // sent on a closed port.
                if (serialPort.IsOpen)
                {
                    serialPort.Write("\x01?,232,0,14,0,1,\r\n");
                    serialPort.Write("\x01?,232,0,24,0,\r\n");
                    serialPort.Write("\x01?,232,0,9,0,\r\n");
                    serialPort.Write("\x01?,232,0,14,1,0\r\n"); // reset clock
                }
            }
            catch { }
        }

        private void responseHandler(object sender, SerialDataReceivedEventArgs args)
        {
          
            if (serialPort.IsOpen)
            {                
                // Drains every byte buffered when the event fires, one character at a time.
                while (serialPort.BytesToRead > 0)
                { 
                    char ch = (char)serialPort.ReadChar();
                    
                    if (ch == '#')
                    {
                        PelrazoDataRec = true;                      
                        TickEvent?.Invoke(this, EventArgs.Empty);
                    }

                    // The clearing character is appended below, so a data packet's buffer begins
                    // with '@'.
                    if (ch == 0x01 || ch =='@') //hard clear when in doubt
                    {
                        comString = "";
                    }

                    // PacketCheck sees the buffer before the newline is appended, so a carriage
                    // return stays in the last field and the newline sits in the buffer until the
                    // next '@' or 0x01.
                    if (ch == '\n') //end of packet detection
                    {
                        PacketCheck(comString);

                    }
                    comString += ch.ToString();                   
                    
                    if (comString.Length > packetMaxLength) //handle issues, shouldn't exceed max length of packet if correctly read or at least the majority are.
                    {
                        comString = ""; //clear
                    }
                    
                }

            }

        }

        private void PacketCheck(string packetString)
        {
          
            PelrazoDataRec = true;

            //packet waiting for transfer
            string[] splitArray = packetString.Split(new char[] { '\t' }); //split the packet
                                                                           //process the packet
            ComPacketEventArgs newArgs = new ComPacketEventArgs();

            // For a line '@', tab, x, 12, ABC, 34.5, 7, this gives packetNum 12, transponderID
            // ABC, time 34.5 and hits 7; index 1 is not read and lines with under six fields are
            // dropped.
            if (splitArray[0] == "@" && splitArray.Length >= 6) //start of packet, and is valid data packet
            {                
                newArgs.packetNum = splitArray[2];
                newArgs.transponderID = splitArray[3];
                newArgs.time = splitArray[4];
                newArgs.hits = splitArray[5];

                newArgs.On = true;

                LapCompletedEvent?.Invoke(this, newArgs);// trigger event, and send arguments

            }

        }

        public void DisconnectEvents()
        {
            TickEvent -= OnTick;
        }

    }
}
