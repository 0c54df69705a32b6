using System;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace appTIIE2
{
    /// <summary>
    /// Serial exchange with the equipment: frames "start, command, n, d1 … dn, crc, 128", the crc
    /// being the sum of the bytes before it modulo 128. An identification reply (command 0) is kept
    /// in the properties below.
    /// </summary>
    public class ClassModule
    {
        private SerialPort spPortaSerial = new SerialPort();

        public int IEquipment { get; set; }
        public DateTime DCalibragem { get; set; }
        public string SVersaoFirmware { get; set; }
        public string SVersaoHardware { get; set; }
        public string SVersaoSoftware { get; set; }
        public Int64 INumeroSerie { get; set; }
        public int[] IArrayOpcoes { get; set; } = new int[5];

        /// <summary>
        /// Opens the port, sends the identification request and checks the reply. Returns the
        /// equipment code found, or 0. The port is closed on every path.
        /// </summary>
        public int CheckTheSerialPorts(string portName, int baudRate, int timeout, int command, int index, int typeTransmission)
        {
            int iEquipamento = 0;
            try
            {
                spPortaSerial.PortName = portName;
                spPortaSerial.BaudRate = baudRate;
                if (DetectaIDProdutoComRetorno(spPortaSerial, timeout, command, 0) == 1 && spPortaSerial.BytesToRead > 0)
                {
                    byte[] buffer = new byte[spPortaSerial.BytesToRead];
                    int count = spPortaSerial.Read(buffer, 0, buffer.Length);
                    // The frame ends at the first 128.
                    int iFim = Array.IndexOf(buffer, (byte)128, 0, count);
                    if (iFim >= 0) count = iFim + 1;
                    if (VerificaPacote(buffer, 210, count) == 1) iEquipamento = IEquipment;
                }
            }
            catch (Exception er)
            {
                Make_Exception_Log_Save("CheckTheSerialPorts()", er.ToString());
            }
            finally
            {
                if (spPortaSerial.IsOpen) spPortaSerial.Close();
            }
            return iEquipamento;
        }

        /// <summary>
        /// Opens the port if it is closed, sends "200, command, 1, value, crc, 128" and waits the
        /// timeout. Returns 1 once the frame went out.
        /// </summary>
        public int DetectaIDProdutoComRetorno(SerialPort port, int timeout, int command, int value)
        {
            int[] frame = { 200, command, 1, value, 0, 128 };
            frame[4] = CalcCRC(frame, 4);
            if (!port.IsOpen) port.Open();
            port.Write(Array.ConvertAll(frame, Convert.ToByte), 0, frame.Length);
            Thread.Sleep(timeout);
            return 1;
        }

        /// <summary>
        /// Returns 1 for a good frame of count bytes (header, data length, crc and end marker),
        /// else 0.
        /// </summary>
        public int VerificaPacote(byte[] buffer, int header, int count)
        {
            if (count < 5 || buffer[0] != header || buffer[2] != count - 5 || buffer[count - 1] != 128
                || buffer[count - 2] != CalcCRC(Array.ConvertAll(buffer, b => (int)b), count - 2))
                return 0;

            // Identification: equipment, calibration day, month, year - 2000, firmware, hardware
            // and software versions (major, minor), serial number (4 bytes, least significant
            // first) and 5 option bytes.
            if (buffer[1] == 0 && buffer[2] == 19)
            {
                IEquipment = buffer[3];
                DCalibragem = new DateTime(2000 + buffer[6], buffer[5], buffer[4]);
                SVersaoFirmware = buffer[7] + "." + buffer[8];
                SVersaoHardware = buffer[9] + "." + buffer[10];
                SVersaoSoftware = buffer[11] + "." + buffer[12];
                INumeroSerie = BitConverter.ToUInt32(buffer, 13);
                IArrayOpcoes = new int[] { buffer[17], buffer[18], buffer[19], buffer[20], buffer[21] };
            }
            return 1;
        }

        /// <summary>
        /// The sum of the first count bytes of the frame modulo 128, so it never equals the end
        /// marker.
        /// </summary>
        public int CalcCRC(int[] frame, int count)
        {
            int iSoma = 0;
            for (int i = 0; i < count; i++) iSoma += frame[i];
            return iSoma % 128;
        }

        /// <summary>
        /// Appends the error, with the time and where it happened, to ExceptionLog.txt beside the
        /// program.
        /// </summary>
        public void Make_Exception_Log_Save(object sender, string text)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExceptionLog.txt"),
                DateTime.Now.ToString() + " - " + sender + Environment.NewLine + text + Environment.NewLine);
        }
    }
}
