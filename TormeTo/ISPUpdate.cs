/*
 * Flashes a firmware image to a serial-port bootloader in 512-byte blocks and can read those
 * blocks back to compare them. The shared ISP_TRX object p supplies the port, the image bytes
 * (m_pBuf_Analysis), the image length, the abort flag and the UI setters. Each public operation
 * follows the same order: reopen the port, run the BootConnect handshake, then for each block send
 * the 3-byte FlashAddr_Setting command followed by a block write or read. A failure at any step
 * reports a message, resets the buttons and closes the port; success does the same with a success
 * message.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TormeTo
{
    public class ISPUpdate
    {
        /// <summary>
        /// Supplies the port, the image, the abort flag and the UI callbacks used by every method
        /// here.
        /// </summary>
        public ISP_TRX p;
        /// <summary>
        /// Receive buffer for one 512-byte block read back from the device; Bank0_Read fills it and
        /// compares it against the image.
        /// </summary>
        public byte[] ReadBuf;
        public byte[] RollbackFirmwareBuffer;
        /// <summary>
        /// Common exit for Excute and Rollback failures: sets the verify, start and rollback
        /// buttons to true and the abort button to false, shows the message, then closes the port
        /// so the next operation can reopen it.
        /// </summary>
        public void FAIL_PROCESS(string ERROR_MESSAGE)
        {
            p.SetVerifyBn(true);
            p.SetStartBn(true);
            p.SetRollbackBn(true);
            p.SetRollbackBn_RX(true);
            p.SetAbortBn(false);
            p.SetStatusInfo(ERROR_MESSAGE);
            p.m_Port.ClosePort();

        }
        public void Excute()
        {
            int i, count = 0;
            byte addr_L;
            RollbackFirmwareBuffer = new byte[512];
            ReadBuf = new byte[512];

            // If checking or closing the existing port throws, the port settings are restored from
            // m_Port_Copy so that OpenPort below has a usable configuration.
            try
            {
                if (p.m_Port.IsOpen())
                {
                    p.m_Port.ClosePort();
                }
            }
            catch
            {
                p.m_Port.SetSerialItem(p.m_Port_Copy);
            }

            if (!p.m_Port.OpenPort())
            {
                FAIL_PROCESS("Fail to open COM port!");
                return;
            }

            // Integer division into whole 512-byte blocks, so an m_Len of 1536 gives 3 iterations.
            // A remainder smaller than 512 bytes is not covered by the loop.
            count = (int)(p.m_Len / 512);
            p.SetProgressBarMaxNum(count);
            p.SetBarValue(0);

            //boot connect
            if (!BootConnect())
            {
                FAIL_PROCESS("Boot connect failed!");
                return;
            }
            p.SetStatusInfo("Programming...");

            //Start Write
            for (i = 0; i < count; i++)
            {
                if (p.AbortFlag)
                {
                    FAIL_PROCESS("Stop update processing");
                    return;
                }
                // The second address byte advances by 2 per block. For example, block 3 sends
                // 0x84, 0x06, 0x00.
                addr_L = (byte)(i * 2);
                if (!FlashAddr_Setting(0x84, addr_L, 0))
                {
                    FAIL_PROCESS("Set addr failed!");
                    return;
                }
                // A write failure is checked again by reading GetReadBufferNum. If that throws,
                // the port itself is gone, and ErrorOccur_Index is set to 2. Otherwise the device
                // rejected the block.
                if (!Bank0_Write(i))
                {
                    try
                    {
                        int cc = p.m_Port.GetReadBufferNum;
                    }
                    catch
                    {
                        p.m_Port.ClearSerialItem();
                        MessageBox.Show("Loss of COM port connection");
                        FAIL_PROCESS("Loss of COM port connection");
                        p.ErrorOccur_Index = 2;
                        return;
                    }
                    FAIL_PROCESS("Write flash failed!");
                    return;
                }
                // Shows the percentage before the block just written is counted. With count 4 the
                // display reads 0, 25, 50 and 75 percent, and the line after the loop supplies
                // 100.
                p.SetStatusInfo("Programming " + (i * 100 / count) + "%...");
                p.SetBarValue(i);
            }
            p.SetStatusInfo("Programming 100%...");
            p.SetBarValue(count);
            p.SetVerifyBn(true);
            p.SetStartBn(true);
            p.SetRollbackBn(true);
            p.SetRollbackBn_RX(true);
            p.SetStatusInfo("Upgrade succeed");
            p.m_Port.ClosePort();
        }

        /// <summary>
        /// Runs the same sequence as Excute, writing from the same m_pBuf_Analysis image through
        /// Bank0_Write. It differs only in its messages and in leaving ErrorOccur_Index untouched
        /// when the port is lost.
        /// </summary>
        public void Rollback()
        {
            int i, count = 0;
            try
            {
                if (p.m_Port.IsOpen())
                {
                    p.m_Port.ClosePort();
                }
            }
            catch
            {
                p.m_Port.SetSerialItem(p.m_Port_Copy);
            }

            if (!p.m_Port.OpenPort())
            {
                FAIL_PROCESS("Fail to open COM port!");
                return;
            }

            count = (int)(p.m_Len / 512);
            p.SetProgressBarMaxNum(count);
            p.SetBarValue(0);

            //boot connect
            if (!BootConnect())
            {
                FAIL_PROCESS("Boot connect failed!");
                return;
            }
            p.SetStatusInfo("Programming...");

            //Start Write
            for (i = 0; i < count; i++)
            {
                if (p.AbortFlag)
                {
                    FAIL_PROCESS("Stop update processing");
                    return;
                }
                byte addr_L = (byte)(i * 2);
                if (!FlashAddr_Setting(0x84, addr_L, 0))
                {
                    FAIL_PROCESS("Set addr failed!");
                    return;
                }
                if (!Bank0_Write(i))
                {
                    try
                    {
                        int cc = p.m_Port.GetReadBufferNum;
                    }
                    catch
                    {
                        p.m_Port.ClearSerialItem();
                        MessageBox.Show("Loss of COM port connection");
                        FAIL_PROCESS("Write flash failed!");
                        return;
                    }
                    FAIL_PROCESS("Write flash failed!");
                    return;
                }
                p.SetStatusInfo("Programming " + (i * 100 / count) + "%...");
                p.SetBarValue(i);
            }
            p.SetStatusInfo("Programming 100%...");
            p.SetBarValue(count);
            p.SetVerifyBn(true);
            p.SetStartBn(true);
            p.SetRollbackBn(true);
            p.SetRollbackBn_RX(true);
            p.SetStatusInfo("Rollback succeed");
            p.m_Port.ClosePort();
        }

        /// <summary>
        /// Reads back each block and compares it with the image. Every exit resets only the verify
        /// and start buttons and closes the port inline instead of calling FAIL_PROCESS. Closing
        /// the port here is not guarded by a catch.
        /// </summary>
        public void Verify()
        {
            int i, count = 0;
            if (p.m_Port.IsOpen())
            {
                p.m_Port.ClosePort();
            }

            if (!p.m_Port.OpenPort())
            {
                p.SetVerifyBn(true);
                p.SetStartBn(true);
                p.SetStatusInfo("Fail to open COM port!");
                p.m_Port.ClosePort();
                return;
            }

            ReadBuf = new byte[512];
            count = (int)(p.m_Len / 512);
            p.SetProgressBarMaxNum(count);
            p.SetBarValue(0);
            p.SetStatusInfo("Verifying...");

            //boot connect
            if (!BootConnect())
            {
                p.SetVerifyBn(true);
                p.SetStartBn(true);
                p.SetStatusInfo("Boot connect failed!");
                p.m_Port.ClosePort();
                return;
            }

            //start verify
            for (i = 0; i < count; i++)
            {
                if (p.AbortFlag)
                {
                    p.SetVerifyBn(true);
                    p.SetStartBn(true);
                    p.SetStatusInfo("Stop Verifying");
                    p.m_Port.ClosePort();
                    return;
                }
                byte addr_L = (byte)(i * 2);
                if (!FlashAddr_Setting(0x84, addr_L, 0))
                {
                    p.SetVerifyBn(true);
                    p.SetStartBn(true);
                    p.SetStatusInfo("Set addr failed!");
                    p.m_Port.ClosePort();
                    return;
                }
                if (!Bank0_Read(i))
                {
                    p.SetVerifyBn(true);
                    p.SetStartBn(true);
                    // Block numbers in the message are 1-based, so a mismatch in the first block
                    // reads "Verify block1 failed!".
                    p.SetStatusInfo("Verify block" + (i + 1) + " failed!");
                    p.m_Port.ClosePort();
                    return;
                }
                p.SetStatusInfo("Verifying " + (i * 100 / count) + "%...");
                p.SetBarValue(i);
            }
            p.SetStatusInfo("Verifying 100%...");
            p.SetBarValue(count);
            p.SetStartBn(true);
            p.SetVerifyBn(true);
            p.SetStatusInfo("Verify succeed");
            p.m_Port.ClosePort();
        }

        /// <summary>
        /// Two-stage handshake. First it sends 0x81 up to 20 times until the device echoes it. Then
        /// it sends 0x87 up to 10 times until echoed. A 0x87 echo must be followed by a 0x0b or
        /// 0x0c byte and 12 more bytes, which become the version text.
        /// </summary>
        private bool BootConnect()
        {
            int i;
            byte[] RBuf = new byte[20];
            byte[] WBuf = new byte[2];

            WBuf[0] = 0x81;
            for (i = 0; i < 20; i++)
            {
                p.m_Port.ClearReadBuf();
                p.m_Port.SendData(WBuf, 0, 1);
                p.m_Port.ReadData(RBuf, 0, 1);
                if (RBuf[0] == 0x81)
                    break;
            }
            // Re-checked after the loop because running all 20 attempts without a match also ends
            // the loop.
            if (RBuf[0] != 0x81)
                return false;

            Thread.Sleep(10);
            WBuf[0] = 0x87;
            for (i = 0; i < 10; i++)
            {
                p.m_Port.ClearReadBuf();
                p.m_Port.SendData(WBuf, 0, 1);
                Thread.Sleep(10);
                p.m_Port.ReadData(RBuf, 0, 1);
                if (RBuf[0] != 0x87)
                {
                    // Waits 50 ms before retrying after a missing echo, on top of the 10 ms wait
                    // before each read.
                    Thread.Sleep(50);
                    continue;
                }
                else
                {
                    p.m_Port.ReadData(RBuf, 0, 1);
                    if (RBuf[0] != 0x0b && RBuf[0] != 0x0c)
                        return false;
                    p.m_Port.ReadData(RBuf, 0, 12);
                    // Zero-terminates the 12 version bytes before they are decoded with the system
                    // default encoding.
                    RBuf[12] = 0x0;
                    break;
                }

            }
            // i reaches 10 only when every attempt ended in a retry, because a successful echo
            // leaves through break.
            if (i == 10)
                return false;
            p.SetVersionInfo(System.Text.Encoding.Default.GetString(RBuf));
            return true;
        }

        /// <summary>
        /// Sends three command bytes and succeeds only if the device echoes all three in order,
        /// read 50 ms later. On an exception it clears the serial item and shows a message before
        /// returning false.
        /// </summary>
        private bool FlashAddr_Setting(byte H_Addr, byte M_Addr, byte L_Addr)
        {
            byte[] pRBuf = new byte[5];
            byte[] WBuf = new byte[3];

            WBuf[0] = H_Addr;
            WBuf[1] = M_Addr;
            WBuf[2] = L_Addr;
            try
            {
                p.m_Port.SendData(WBuf, 0, 3);
                Thread.Sleep(50);
                p.m_Port.ReadData(pRBuf, 0, 3);

                if (pRBuf[0] != WBuf[0] || pRBuf[1] != WBuf[1] || pRBuf[2] != WBuf[2])
                    return false;
                return true;
            }
            catch
            {
                p.m_Port.ClearSerialItem();
                MessageBox.Show("Loss of COM port connection");
                return false;
            }
        }

        /// <summary>
        /// Block write protocol: send 0x86 and expect it echoed, then send 512 image bytes starting
        /// at index * 512, then expect the acknowledge byte 0x5a. Any exception is reported only as
        /// false, and the caller tells a lost port apart from a rejected write.
        /// </summary>
        private bool Bank0_Write(int index)
        {
            byte[] pRBuf = new byte[2];
            byte[] WBuf = new byte[2];

            WBuf[0] = 0x86;
            try
            {
                p.m_Port.SendData(WBuf, 0, 1);
                p.m_Port.ReadData(pRBuf, 0, 1);
                if (pRBuf[0] != 0x86)
                    return false;
                p.m_Port.SendData(p.m_pBuf_Analysis, index * 512, 512);
                Thread.Sleep(10);
                p.m_Port.ReadData(pRBuf, 0, 1);
                if (pRBuf[0] != 0x5a)
                    return false;
            }
            catch
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Same write protocol as Bank0_Write, but the data comes from p.RollbackFirmwareBuffer and
        /// exceptions are not caught here.
        /// </summary>
        private bool Rollback_Write(int index)
        {
            byte[] pRBuf = new byte[2];
            byte[] WBuf = new byte[2];

            WBuf[0] = 0x86;
            p.m_Port.SendData(WBuf, 0, 1);
            p.m_Port.ReadData(pRBuf, 0, 1);
            if (pRBuf[0] != 0x86)
                return false;
            p.m_Port.SendData(p.RollbackFirmwareBuffer, index * 512, 512);
            Thread.Sleep(10);
            p.m_Port.ReadData(pRBuf, 0, 1);
            if (pRBuf[0] != 0x5a)
                return false;
            return true;
        }

        /// <summary>
        /// Block read protocol: send 0x85 and expect it echoed, then wait for 512 data bytes plus
        /// the 0x5a acknowledge.
        /// </summary>
        private bool Bank0_Read(int index)
        {
            int j, pos;
            byte[] pRBuf = new byte[2];
            byte[] WBuf = new byte[2];

            pos = 512 * index;
            WBuf[0] = 0x85;
            try
            {
                p.m_Port.SendData(WBuf, 0, 1);
                p.m_Port.ReadData(pRBuf, 0, 1);
                if (pRBuf[0] != 0x85)
                    return false;

                // Polls for up to 20 × 50 ms = 1 s until 513 bytes (block plus acknowledge) are
                // buffered. After that it reads anyway, and the count check below catches a short
                // block.
                for (j = 0; j < 20; j++)
                {
                    if (p.m_Port.GetReadBufferNum >= 513)
                        break;
                    Thread.Sleep(50);
                }
                if (p.m_Port.ReadData(ReadBuf, 0, 512) != 512)
                    return false;
                p.m_Port.ReadData(pRBuf, 0, 1);
                if (pRBuf[0] != 0x5a)
                    return false;
            }
            catch
            {
                return false;
            }
            // The comparison runs only after a complete, acknowledged read. Index 2 compares image
            // bytes 1024 to 1535 against ReadBuf.
            for (j = 0; j < 512; j++)
            {
                if (p.m_pBuf_Analysis[pos + j] != ReadBuf[j])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads one block with the same 0x85 protocol and classifies it. It returns 0 on any
        /// protocol or port failure, 2 when all 512 bytes are 0xFF, and 1 when at least one byte
        /// differs. A port exception also sets ErrorOccur_Index to 1.
        /// </summary>
        private byte GetRollbackFirmware(int index)
        {
            uint i = 0;
            int j;
            byte[] pRBuf = new byte[2];
            byte[] WBuf = new byte[2];

            WBuf[0] = 0x85;

            try
            {
                p.m_Port.SendData(WBuf, 0, 1);
                p.m_Port.ReadData(pRBuf, 0, 1);
                if (pRBuf[0] != 0x85)
                    return 0;
                for (j = 0; j < 20; j++)
                {
                    if (p.m_Port.GetReadBufferNum >= 513)
                        break;
                    Thread.Sleep(50);
                }
                if (p.m_Port.ReadData(ReadBuf, 0, 512) != 512)
                    return 0;
                p.m_Port.ReadData(pRBuf, 0, 1);
                if (pRBuf[0] != 0x5a)
                    return 0;
                for (j = 0; j < 512; j++)
                {
                    if (ReadBuf[j] == 0xff)
                        i++;

                }
                if (i == 512)
                    return 2;
                return 1;
            }
            catch
            {
                p.ErrorOccur_Index = 1;
                p.m_Port.ClearSerialItem();
                MessageBox.Show("Loss of COM port connection");
                return 0;
            }
        }
    }
}
