/*
 * Drives an in-system flash update over a serial port, sending firmware images held by the ISP_GUI
 * instance in 512-byte blocks and reporting progress and errors back through it. Excute handles up
 * to three banks: it connects once per selected bank with BootConnect, then for each block sets
 * the flash address with FlashAddr_Setting and sends the data with the matching BankN_Write.
 * ExcuteEP9169S uses a separate handshake for bank 0 only, through FlashAddr_Setting_9169 and
 * Bank0_Write_9169. Every exit path of both entry methods re-enables the start button and closes
 * the port.
 */
using System.Text;
using ConnectorTool;

namespace RalroNor
{
    public class ISPUpdate
    {

        /// <summary>
        /// Supplies everything this class works with: the port, the image buffers and lengths, the
        /// bank selection flags, the abort flag and the UI setters. It must be assigned before
        /// either Excute method runs.
        /// </summary>
        public ISP_GUI p;

        /// <summary>
        /// Programs the selected banks in the fixed order 0, 1, 2 and stops at the first failed
        /// step, so later banks are left untouched after a failure. The port is closed and reopened
        /// first so every run starts from a fresh connection.
        /// </summary>
        public void Excute()
        {
            byte bankIndex = 0;
            int length = 0;
            if (p.m_Port.IsOpen())
            {
                p.m_Port.ClosePort();
            }

            if (!p.m_Port.OpenPort())
            {
                p.SetStartBn(true);
                p.SetStatusInfo("Fail to open COM port!");
                p.m_Port.ClosePort();
                return;
            }

            {
                if (p.BankSelect[0])
                {
                    // ISP_GUI pads each image with 0xFF to whole 512-byte blocks, so m_Len / 512
                    // counts every block, a short last one included.
                    length = (int)(p.m_Len / 512);
                    p.SetProgressBarMaxNum(length);
                    p.SetBarValue(0);
                    p.SetStatusInfo("Bank 0 programming...");
                    bankIndex = 0;
                    if (!BootConnect(bankIndex))
                    {
                        p.SetStartBn(true);
                        p.SetStatusInfo("Boot connect failed!");
                        p.m_Port.ClosePort();
                        return;
                    }

                    // If length is 0 the loop body never runs, so the percentage division below
                    // only happens when length is at least 1.
                    for (int i = 0; i < length; i++)
                    {
                        // The abort flag is checked once per block, before anything is sent, so a
                        // block already in flight always finishes before the stop takes effect.
                        if (p.AbortFlag)
                        {
                            p.SetStartBn(true);
                            p.SetStatusInfo("Stop update processing");
                            p.m_Port.ClosePort();
                            return;
                        }
                        byte ucAddr;
                        // Each 512-byte block takes two address units, so block 5 gives address
                        // 0x0A.
                        ucAddr = (byte)(i * 2);

                        //保留boot1 区域
                        if (ucAddr >= (112) && ucAddr < (128))
                        {
                            continue;
                        }

                        // The address goes out as three bytes: 0x84, the block address and 0x00.
                        if (!FlashAddr_Setting(0x84, ucAddr, 0x00))
                        {
                            p.SetStartBn(true);
                            p.SetStatusInfo("Set addr failed!");
                            p.m_Port.ClosePort();
                            return;
                        }

                        if (!Bank0_Write(i))
                        {
                            p.SetStartBn(true);
                            p.SetStatusInfo("Write flash failed!");
                            p.m_Port.ClosePort();
                            return;
                        }

                        // Integer percentage, e.g. block 10 of 40 gives 10 * 100 / 40 = 25%.
                        p.SetStatusInfo("Bank 0 programming " + (i * 100 / length).ToString() + "%...");
                        p.SetBarValue(i);
                    }
                    p.SetStatusInfo("Bank 0 programming 100%...");
                    p.SetBarValue(length);
                }


                if (p.BankSelect[1])
                {
                    length = (int)(p.m_Len1 / 512);
                    p.SetProgressBarMaxNum(length);
                    p.SetBarValue(0);

                    p.SetStatusInfo("Bank 1 programming...");
                    bankIndex = 1;
                    if (!BootConnect(bankIndex))
                    {
                        p.SetStartBn(true);
                        p.SetStatusInfo("Boot connect failed!");
                        p.m_Port.ClosePort();
                        return;
                    }
                    // Programming starts at block 64, address 128, so the first 64 blocks of this
                    // image are never sent. If the image has 64 blocks or fewer, the loop is
                    // skipped and the bank goes straight to 100%.
                    int k = 64;
                    for (int i = k; i < length; i++)
                    {
                        if (p.AbortFlag)
                        {
                            p.SetStartBn(true);
                            p.SetStatusInfo("Stop update processing");
                            p.m_Port.ClosePort();
                            return;
                        }
                        byte ucAddr;
                        ucAddr = (byte)(i * 2);
                        if (!FlashAddr_Setting(0x84, ucAddr, 0x00))
                        {
                            p.SetStartBn(true);
                            p.SetStatusInfo("Set addr failed!");
                            p.m_Port.ClosePort();
                            return;
                        }

                        if (!Bank1_Write(i))
                        {
                            p.SetStartBn(true);
                            p.SetStatusInfo("Write flash failed!");
                            p.m_Port.ClosePort();
                            return;
                        }

                        p.SetStatusInfo("Bank 1 programming " + (i * 100 / length).ToString() + "%...");
                        p.SetBarValue(i);
                    }
                    p.SetStatusInfo("Bank 1 programming 100%...");
                    p.SetBarValue(length);
                }




                if (p.BankSelect[2])
                {
                    length = (int)(p.m_Len2 / 512);
                    p.SetProgressBarMaxNum(length);
                    p.SetBarValue(0);
                    p.SetStatusInfo("Bank 2 programming...");
                    bankIndex = 2;
                    if (!BootConnect(bankIndex))
                    {
                        p.SetStartBn(true);
                        p.SetStatusInfo("Boot connect failed!");
                        p.m_Port.ClosePort();
                        return;
                    }
                    // Same start block as bank 1: blocks below 64 of this image are not written.
                    int k = 64;
                    for (int i = k; i < length; i++)
                    {
                        if (p.AbortFlag)
                        {
                            p.SetStartBn(true);
                            p.SetStatusInfo("Stop update processing");
                            p.m_Port.ClosePort();
                            return;
                        }
                        byte ucAddr;
                        ucAddr = (byte)(i * 2);
                        if (!FlashAddr_Setting(0x84, ucAddr, 0x00))
                        {
                            p.SetStartBn(true);
                            p.SetStatusInfo("Set addr failed!");
                            p.m_Port.ClosePort();
                            return;
                        }

                        if (!Bank2_Write(i))
                        {
                            p.SetStartBn(true);
                            p.SetStatusInfo("Write flash failed!");
                            p.m_Port.ClosePort();
                            return;
                        }

                        p.SetStatusInfo("Bank 2 programming " + (i * 100 / length).ToString() + "%...");
                        p.SetBarValue(i);
                    }
                    p.SetStatusInfo("Bank 2 programming 100%...");
                    p.SetBarValue(length);
                }
            }

            p.SetStartBn(true);
            p.SetStatusInfo("Finish!");
            p.m_Port.ClosePort();
        }

        /// <summary>
        /// Programs only bank 0 with a different byte protocol. No connect handshake is sent first;
        /// the first address step drains the port instead.
        /// </summary>
        public void ExcuteEP9169S()
        {

            int length = 0;
            if (p.m_Port.IsOpen())
            {
                p.m_Port.ClosePort();
            }

            if (!p.m_Port.OpenPort())
            {
                p.SetStartBn(true);
                p.SetStatusInfo("Fail to open COM port!");
                p.m_Port.ClosePort();
                return;
            }

            if (p.BankSelect[0])
            {
                length = (int)(p.m_Len / 512);
                p.SetProgressBarMaxNum(length);
                p.SetBarValue(0);
                p.SetStatusInfo("Bank 0 programming...");
                for (int i = 0; i < length; i++)
                {
                    if (p.AbortFlag)
                    {
                        p.SetStartBn(true);
                        p.SetStatusInfo("Stop update processing");
                        p.m_Port.ClosePort();
                        return;
                    }
                    byte ucAddr;
                    byte MSB;
                    // The first block opens the address command with 0x35, which makes
                    // FlashAddr_Setting_9169 drain stale input first. Every later block uses 0x55.
                    if (i == 0)
                    {
                        MSB = 0x35;
                    }
                    else
                    {
                        MSB = 0x55;
                    }

                    // Addresses start at 16 and step by two per block, so block 0 goes to 16 and
                    // block 3 goes to 22.
                    ucAddr = (byte)(i * 2 + 16);
                    if (!FlashAddr_Setting_9169(MSB, 0x8A, ucAddr))
                    {
                        p.SetStartBn(true);
                        p.SetStatusInfo("Set addr failed!");
                        p.m_Port.ClosePort();
                        return;
                    }

                    if (!Bank0_Write_9169(i))
                    {
                        p.SetStartBn(true);
                        p.SetStatusInfo("Write flash failed!");
                        p.m_Port.ClosePort();
                        return;
                    }


                    p.SetStatusInfo("Bank 0 programming " + (i * 100 / length).ToString() + "%...");
                    p.SetBarValue(i);
                }
                p.SetStatusInfo("Bank 0 programming 100%...");
                p.SetBarValue(length);
            }

            p.SetStartBn(true);
            p.SetStatusInfo("Finish!");
            p.m_Port.ClosePort();
        }


        /// <summary>
        /// Sends the bank-select command for Bank_Index. The full handshake runs only for the first
        /// bank selected in this run, so later banks in the same session just switch bank.
        /// </summary>
        private bool BootConnect(byte Bank_Index)
        {
            byte[] buf = new byte[20];
            byte[] bufW = new byte[5];
            byte curBank;

            // The lowest selected index is taken as the first bank. If neither bank 0 nor bank 1
            // is selected, bank 2 is assumed.
            if (p.BankSelect[0])
            {
                curBank = 0;
            }
            else if (p.BankSelect[1])
            {
                curBank = 1;
            }
            else
            {
                curBank = 2;
            }
            if (Bank_Index == curBank)
            {
                bufW[0] = 0x81;
                // 0x81 must be echoed back. Stale input is cleared before each try, and one retry
                // is made before giving up.
                p.m_Port.ClearReadBuf();
                p.m_Port.SendData(bufW, 0, 1);
                p.m_Port.ReadData(buf, 0, 1);
                if (buf[0] != 0x81)
                {
                    p.m_Port.ClearReadBuf();
                    p.m_Port.SendData(bufW, 0, 1);
                    p.m_Port.ReadData(buf, 0, 1);
                    if (buf[0] != 0x81)
                    {
                        return false;
                    }

                }
                // 0x87 must be echoed, then followed by a type byte of 0x0b or 0x0c, then 12 bytes
                // of version text.
                bufW[0] = 0x87;
                p.m_Port.SendData(bufW, 0, 1);
                System.Threading.Thread.Sleep(10);
                p.m_Port.ReadData(buf, 0, 1);
                if (buf[0] != 0x87)
                {
                    return false;
                }
                p.m_Port.ReadData(buf, 0, 1);
                if (buf[0] != 0x0b && buf[0] != 0x0c)
                {
                    return false;
                }
                p.m_Port.ReadData(buf, 0, 12);
                // Terminates the 12 version bytes just read, so that their text is passed to
                // SetVersionInfo.
                buf[12] = 0;
                p.SetVersionInfo(System.Text.Encoding.Default.GetString(buf));
            }

            // Bank select: 0x83 plus the bank index. After a 50 ms wait, both bytes must come back
            // unchanged.
            bufW[0] = 0x83;
            bufW[1] = Bank_Index;
            p.m_Port.SendData(bufW, 0, 2);
            System.Threading.Thread.Sleep(50);
            p.m_Port.ReadData(buf, 0, 2);
            if ((buf[0] != 0x83) || (buf[1] != Bank_Index))
            {
                return false;
            }

            return true;

        }


        /// <summary>
        /// Sends a three-byte address command and waits 50 ms for the reply. The first reply byte
        /// is compared with a literal 0x84, which matches H_Addr for every call in this class. The
        /// other two reply bytes must echo the address bytes.
        /// </summary>
        private bool FlashAddr_Setting(byte H_Addr, byte M_Addr, byte L_Addr)
        {
            byte[] buf = new byte[5];
            byte[] bufW = new byte[3];
            bufW[0] = H_Addr;
            bufW[1] = M_Addr;
            bufW[2] = L_Addr;
            p.m_Port.SendData(bufW, 0, 3);
            System.Threading.Thread.Sleep(50);

            p.m_Port.ReadData(buf, 0, 3);
            if ((buf[0] != 0x84) || (buf[1] != bufW[1]) || (buf[2] != bufW[2]))
            {
                return (false);
            }
            return (true);
        }


        /// <summary>
        /// Writes one block of the bank 0 image. 0x86 must be echoed before any data is sent, and
        /// after the 512 bytes and a 10 ms wait the device must answer 0x5a.
        /// </summary>
        private bool Bank0_Write(int index)
        {
            byte[] buf = new byte[2];
            byte[] bufW = new byte[2];
            bufW[0] = 0x86;
            p.m_Port.SendData(bufW, 0, 1);
            p.m_Port.ReadData(buf, 0, 1);
            if (buf[0] != 0x86)
            {
                return false;
            }

            // The block is taken at offset index * 512, so block 3 starts at byte 1536. The buffer
            // must hold at least (index + 1) * 512 bytes.
            p.m_Port.SendData(p.m_pBuf_Analysis, index * 512, 512);
            System.Threading.Thread.Sleep(10);
            p.m_Port.ReadData(buf, 0, 1);
            if (buf[0] != 0x5a)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Same exchange as Bank0_Write, but reads from the bank 1 image buffer.
        /// </summary>
        private bool Bank1_Write(int index)
        {
            byte[] buf = new byte[2];
            byte[] bufW = new byte[2];
            bufW[0] = 0x86;
            p.m_Port.SendData(bufW, 0, 1);
            p.m_Port.ReadData(buf, 0, 1);
            if (buf[0] != 0x86)
            {
                return false;
            }

            p.m_Port.SendData(p.m_pBuf_Analysis1, index * 512, 512);
            System.Threading.Thread.Sleep(10);
            p.m_Port.ReadData(buf, 0, 1);
            if (buf[0] != 0x5a)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Same exchange as Bank0_Write, but reads from the bank 2 image buffer.
        /// </summary>
        private bool Bank2_Write(int index)
        {
            byte[] buf = new byte[2];
            byte[] bufW = new byte[2];
            bufW[0] = 0x86;
            p.m_Port.SendData(bufW, 0, 1);
            p.m_Port.ReadData(buf, 0, 1);
            if (buf[0] != 0x86)
            {
                return false;
            }

            p.m_Port.SendData(p.m_pBuf_Analysis2, index * 512, 512);
            System.Threading.Thread.Sleep(10);
            p.m_Port.ReadData(buf, 0, 1);
            if (buf[0] != 0x5a)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends 0x81 and expects 0x3B in reply, clearing input and retrying once before failing.
        /// </summary>
        private bool BootConnect9169()
        {
            byte[] buf = new byte[20];
            byte[] bufW = new byte[5];

            bufW[0] = 0x81;
            p.m_Port.ClearReadBuf();
            p.m_Port.SendData(bufW, 0, 1);
            p.m_Port.ReadData(buf, 0, 1);
            if (buf[0] !=0x3B)
            {
                p.m_Port.ClearReadBuf();
                p.m_Port.SendData(bufW, 0, 1);
                p.m_Port.ReadData(buf, 0, 1);
                if (buf[0] != 0x3B)
                {
                    return false;
                }

            }
            return true;

        }


        /// <summary>
        /// Address exchange used by ExcuteEP9169S. The command byte is sent alone, then the middle
        /// and low bytes together; the device must echo the middle byte, then return the low byte
        /// after a 0x55 prompt.
        /// </summary>
        private bool FlashAddr_Setting_9169(byte H_Addr, byte M_Addr, byte L_Addr)
        {
            byte[] buf = new byte[5];
            byte[] bufW = new byte[3];
            bufW[0] = H_Addr;
            bufW[1] = M_Addr;
            bufW[2] = L_Addr;

            // For the first block only, ten single-byte reads are made before the input is
            // cleared, to absorb whatever the device has already sent.
            if (H_Addr == 0x35)
            {
                for (int i = 0; i < 10; i++)
                {
                    p.m_Port.ReadData(buf, 0, 1);
                }
            }
            p.m_Port.ClearReadBuf();
            p.m_Port.SendData(bufW, 0, 1);

            // bufW is reused here, so its first two bytes now carry the middle and low address
            // bytes.
            bufW[0] = M_Addr;
            bufW[1] = L_Addr;
            p.m_Port.SendData(bufW, 0, 2);

            // Polls up to 100 times, 10 ms apart, for the echoed middle byte, about one second at
            // most. If it never arrives, the check below fails.
            for (int i = 0; i < 100; i++)
            {
                p.m_Port.ReadData(buf, 0, 1);
                if (buf[0] == M_Addr)
                {
                    break;
                }
                System.Threading.Thread.Sleep(10);
            }

            if (buf[0] != M_Addr)
            {
                return false;
            }

            // The 0x55 prompt asks for the low address byte, which is read after 20 ms.
            bufW[0] = 0x55;
            p.m_Port.SendData(bufW, 0, 1);
            System.Threading.Thread.Sleep(20);

            p.m_Port.ReadData(buf, 0, 1);


            if (buf[0] != L_Addr)
            {
                return (false);
            }
            return (true);
        }


        /// <summary>
        /// Sends 0x55 and then 0x8c with no echo check between them, then the 512-byte block at
        /// index * 512. Only the final reply is checked, and it must be 0x88.
        /// </summary>
        private bool Bank0_Write_9169(int index)
        {
            byte[] buf = new byte[2];
            byte[] bufW = new byte[2];
            bufW[0] = 0x55;
            p.m_Port.SendData(bufW, 0, 1);

            bufW[0] = 0x8c;
            p.m_Port.SendData(bufW, 0, 1);
            p.m_Port.SendData(p.m_pBuf_Analysis, index * 512, 512);
            System.Threading.Thread.Sleep(10);
            p.m_Port.ReadData(buf, 0, 1);
            if (buf[0] != 0x88)
            {
                return false;
            }
            return true;
        }

    }
}
