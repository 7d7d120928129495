/*
 * Keeps application settings in a text file named TEMPer.txt in the application's folder, as one
 * string of key:value// entries in which each line break is replaced by the two characters |%.
 * FileIOR loads that file or saves a string back to it. When the file cannot be opened, it creates
 * the file from a supplied default text, and it caches the last loaded text in a static field.
 * FileIOR2 looks up one known key in such a string and returns its value. FileIOR3 returns a copy
 * of the string with one key's value replaced, or with a new entry appended when the key is
 * absent. For the upmess and lowmess keys, the two helpers turn |% back into line breaks on lookup
 * and turn line breaks into |% on replace, so multi-line text survives the single-line format.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace TEMPApp1
{
    /// <summary>
    /// Has only static members. Its one piece of shared state is strBuffORG, which only FileIOR
    /// reads or sets; FileIOR2 and FileIOR3 work purely on the strings passed to them.
    /// </summary>
    class FileIO
    {
        /// <summary>
        /// Text of the settings file as last read by command 1 of FileIOR, with every \r\n turned
        /// into |%. It stays null until such a read has run, and a save with command 2 does not
        /// change it.
        /// </summary>
        private static string strBuffORG;

        /// <summary>
        /// Reads or writes the settings file depending on iCommand: 1 loads it, 2 saves strWkbuff
        /// to it, and any other value touches no file. In every case the result is strBuffORG, so
        /// after command 2 the caller gets the text from the last load, not what was just saved.
        /// With command 1, strWkbuff is used only as the initial file content when the file cannot
        /// be opened.
        /// </summary>
        public static string FileIOR(int iCommand , string strWkbuff )
        {
            string sBuff;
            System.IO.StreamReader sr = null;
            string sDir;
            string sFilePath;


            // BaseDirectory is the folder the application was started from and normally ends with
            // a path separator, which is why the file name is appended directly.
            sDir = System.AppDomain.CurrentDomain.BaseDirectory;
            sFilePath = sDir + "TEMPer.txt";

            // Load: open the file as UTF-8, create it first if opening fails, then read all of it
            // into strBuffORG.
            if (iCommand == 1)
            {
                // 標準処理は UTF-8
                try
                {
                    // Any exception while opening is caught by the bare catch below and leaves sr
                    // null. That null is then taken as the sign that the file has to be created.
                    sr = new System.IO.StreamReader(sFilePath, System.Text.Encoding.GetEncoding("UTF-8"));
                }
                catch
                {
                    ;
                }

                // Reached only when the open failed. The StreamWriter(path) constructor creates
                // the file or truncates an existing one and writes UTF-8, so the reopen below with
                // the same encoding reads back exactly what was written.
                if (sr == null)
                {
                    // ファイルノーモードなので新規生成
                    StreamWriter sw = new StreamWriter(sFilePath);

                    // strWkbuff is written as given, without the |% conversion that command 2
                    // applies, and WriteLine adds a newline at the end. Line breaks inside
                    // strWkbuff and that final newline both come back as |% after the read below.
                    // Example: a default of "up:30//" is stored as "up:30//\r\n" on Windows and
                    // loaded as "up:30//|%".
                    sw.WriteLine(strWkbuff);
                    // The writer must be closed before the reopen so that its buffered text is
                    // flushed to disk and the file is no longer held open for writing.
                    sw.Close();

                    // 生成したので、再オープンして読込
                    try
                    {
                        // Second open, now that the file exists; an exception here is swallowed
                        // the same way as the first one.
                        sr = new System.IO.StreamReader(sFilePath, System.Text.Encoding.GetEncoding("UTF-8"));
                    }
                    catch
                    {
                        ;
                    }

                    // UTF-8
                    sBuff = sr.ReadToEnd();
                    // Every \r\n becomes |%, so strBuffORG is a single line that FileIOR2 and
                    // FileIOR3 can scan. A lone \n or \r is left unchanged.
                    strBuffORG = sBuff.Replace("\r\n", "|%");
                    // Closing releases the file so that a later command-2 save can open it for
                    // writing.
                    sr.Close();
                }
                else
                {
                    // UTF-8
                    sBuff = sr.ReadToEnd();
                    // Same conversion as in the creation path, applied to a file that already
                    // existed.
                    strBuffORG = sBuff.Replace("\r\n", "|%");
                    // Released here for the same reason as in the creation path.
                    sr.Close();
                }
            }
            else if (iCommand == 2)
            {
                // Save: the file is truncated and rewritten from strWkbuff; strBuffORG keeps its
                // earlier value.
                StreamWriter sw = new StreamWriter(sFilePath);
                sBuff = strWkbuff.Replace("\r\n", "|%");
                // After line breaks become |%, each doubled marker is removed, which deletes pairs
                // of consecutive breaks. Example: "up:30//\r\n\r\nlow:10//" becomes
                // "up:30//|%|%low:10//" and then "up:30//low:10//". Three breaks in a row give
                // |%|%|%; Replace removes the first pair, and one |% remains.
                sBuff = sBuff.Replace("|%|%", "");
                // The saved text has no \r\n left except the newline WriteLine appends. The next
                // command-1 load therefore yields the same string plus a trailing |%.
                sw.WriteLine(sBuff);
                sw.Close();
            }

            // Null if no command-1 load has run yet in this process.
            return (strBuffORG);
        }

        /// <summary>
        /// Returns the value stored under one of the listed keys: the text between the first "key:"
        /// in strBuffIN that has a later "//" and that "//". A key that is not found, or whose
        /// "key:" has no later "//", yields an empty string. An unrecognised strPara yields
        /// "parameter error:" followed by strPara. Every branch runs the same two nested scans and
        /// differs only in the key literal and its length.
        /// </summary>
        public static string FileIOR2(string strBuffIN, string strPara)
        {
            string strBuff;
            string strBuffWk;

            int iLenstrOrg;
            int i;
            int j;
            int iEnd;
            // Search flag: it is 1 while nothing has been taken and is set to 0 when a value is
            // copied, which ends the outer scan.
            int iKensuu=1;

            // The loops are bounded by the original length, while the Substring calls read from
            // the padded copy.
            iLenstrOrg = strBuffIN.Length;
            // Fifteen spaces of padding let Substring(i, n) read up to the longest key, the
            // 11-character "SMTPdomain:", at any i below the original length without running past
            // the end. Example: with a 5-character input and i = 4, Substring(4, 11) needs 15
            // characters, and the padded string has 20.
            strBuff = strBuffIN + "               ";
            strBuffWk = "";

            // Each branch compares strPara with ==, which is ordinal and case-sensitive, so "UP"
            // or "Up" falls through to the error branch.
            if (strPara == "up")
            {
                for (i = 0; i < iLenstrOrg; i++)
                {
                    // The match is on text alone, so "up:" is found wherever it first appears,
                    // including inside the value of an earlier entry. It never matches "upmess:"
                    // because the third character differs.
                    if (strBuff.Substring(i, 3) == "up:" )
                    {
                        // Skip the 3 characters of "up:" so that j points at the first character
                        // of the value.
                        j = i + 3;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd,2) == "//" )
                            {
                                // Worked example: in "up:30//low:10//" the key is at i = 0, so j =
                                // 3. The first "//" is at iEnd = 5, and Substring(3, 2) returns
                                // "30".
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    // If "up:" was found but no "//" follows it, iKensuu is still 1 and the outer
                    // scan looks for a later "up:". No "//" can follow that one either, so the
                    // result stays empty.
                    if (iKensuu == 0)
                        {
                            break;
                        }

                }
            }
            else if (strPara == "upmess")
            {
                // Same two scans with the 7-character key "upmess:".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 7) == "upmess:")
                    {
                        j = i + 7;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                // Undo the |% encoding so the message comes back with real line
                                // breaks; only this branch and lowmess do so. Example:
                                // "upmess:Hot|%Check//" returns "Hot\r\nCheck". Because the value
                                // ends at the first "//", a stored message cannot contain "//".
                                strBuffWk = strBuffWk.Replace("|%", "\r\n");
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "low")
            {
                // Key "low:" is 4 characters. It does not match "lowmess:" because the fourth
                // character there is "m", not ":".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 4) == "low:")
                    {
                        j = i + 4;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "lowmess")
            {
                // Key "lowmess:" is 8 characters. As with upmess, the value is decoded from |%
                // back to line breaks.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 8) == "lowmess:")
                    {
                        j = i + 8;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                strBuffWk = strBuffWk.Replace("|%", "\r\n");
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "interval1")
            {
                // Key "interval1:" is 10 characters and differs from "interval2:" only in its
                // digit, so each lookup finds only its own entry.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 10) == "interval1:")
                    {
                        j = i + 10;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "minafter")
            {
                // Key "minafter:" is 9 characters. The value is returned as text, with no numeric
                // conversion here.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 9) == "minafter:")
                    {
                        j = i + 9;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "interval2")
            {
                // Same as interval1 with the 10-character key "interval2:".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 10) == "interval2:")
                    {
                        j = i + 10;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "SMTPdomain")
            {
                // Key "SMTPdomain:" is 11 characters, the longest compared in this method and
                // still within the 15 characters of padding.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 11) == "SMTPdomain:")
                    {
                        j = i + 11;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "SMTPport")
            {
                // Key "SMTPport:" is 9 characters. The port comes back as text, not as a number.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 9) == "SMTPport:")
                    {
                        j = i + 9;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "SMTPuser")
            {
                // Key "SMTPuser:" is 9 characters.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 9) == "SMTPuser:")
                    {
                        j = i + 9;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "SMTPpass")
            {
                // Key "SMTPpass:" is 9 characters, and its value is returned exactly as stored in
                // the string.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 9) == "SMTPpass:")
                    {
                        j = i + 9;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "Mailaddr1")
            {
                // Key "Mailaddr1:" is 10 characters. The four Mailaddr keys differ only in their
                // digit and are looked up independently.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 10) == "Mailaddr1:")
                    {
                        j = i + 10;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "Mailaddr2")
            {
                // Key "Mailaddr2:", 10 characters, same scan as Mailaddr1.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 10) == "Mailaddr2:")
                    {
                        j = i + 10;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "Mailaddr3")
            {
                // Key "Mailaddr3:", 10 characters, same scan as Mailaddr1.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 10) == "Mailaddr3:")
                    {
                        j = i + 10;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "Mailaddr4")
            {
                // Key "Mailaddr4:", 10 characters, same scan as Mailaddr1.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 10) == "Mailaddr4:")
                    {
                        j = i + 10;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
                          else if (strPara == "MaxTime")
            {
                // Key "MaxTime:" is 8 characters. It shares its first four characters with
                // "MaxTemp:", and the full 8-character comparison tells the two apart.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 8) == "MaxTime:")
                    {
                        j = i + 8;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "MaxTemp")
            {
                // Key "MaxTemp:" is 8 characters.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 8) == "MaxTemp:")
                    {
                        j = i + 8;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "MinTime")
            {
                // Key "MinTime:" is 8 characters, distinguished from "MinTemp:" by the full
                // comparison.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 8) == "MinTime:")
                    {
                        j = i + 8;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "MinTemp")
            {
                // Key "MinTemp:" is 8 characters and is the last recognised key.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 8) == "MinTemp:")
                    {
                        j = i + 8;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuffWk = strBuff.Substring(j, (iEnd - j));
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else 
            {
                // Any strPara outside the list above, including a differently cased one, ends here
                // without scanning strBuffIN.
                strBuffWk = "parameter error:" + strPara;
            }

            // An empty string when the key or its closing "//" was not found.
            return (strBuffWk);

        }

        /// <summary>
        /// Returns a copy of strBuffIN in which the value of key strPara is set to strMOJI. The
        /// first "strPara:" that has a later "//" is located with the same scan as FileIOR2. It is
        /// rebuilt as the text before the key, the key, strMOJI, and everything from that "//"
        /// onward. If no such entry exists, a new entry is appended at the end. strBuffIN itself is
        /// not changed.
        /// </summary>
        public static string FileIOR3(string strBuffIN, string strPara,string strMOJI)
        {
            string strBuff;
            string strBuffWk;

            int iLenstrOrg;
            int i;
            int j;
            int iEnd;
            // Stays 1 until an existing entry has been rewritten. If it is still 1 after the
            // search, the entry is appended instead.
            int iKensuu = 1;

            string strBuff1; 
            string strBuff2;

            iLenstrOrg = strBuffIN.Length;
            // The 15 padding spaces serve the same bounds purpose as in FileIOR2. Every path below
            // carries them through, so the final step can cut exactly 15 characters off the end.
            strBuff = strBuffIN + "               ";
            strBuffWk = "";

            if (strPara == "up")
            {
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 3) == "up:")
                    {
                        j = i + 3;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                // j - 3 equals i, so this is everything before "up:".
                                strBuff1 = strBuff.Substring(0,j-3);
                                // iLenstrOrg - iEnd + 15 is the length from iEnd to the end of the
                                // padded string. strBuff2 therefore starts with the closing "//"
                                // and keeps all later entries plus the 15 padding spaces.
                                strBuff2 = strBuff.Substring(iEnd , (iLenstrOrg  - iEnd+15));

                                // Worked example: "up:30//low:10//" with strMOJI "35" gives i = 0
                                // and iEnd = 5, strBuff1 "" and strBuff2 "//low:10//" plus
                                // padding. The result is "up:35//low:10//" once the padding is
                                // removed at the end.
                                strBuffWk = strBuff1 + "up:" + strMOJI + strBuff2 ;
                                // The rebuilt text goes back into strBuff because the final trim
                                // reads strBuff, not strBuffWk. Without this assignment the
                                // unchanged input would be returned.
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    // Stop after the first rewritten entry, so a key that appears twice has only
                    // its first occurrence changed.
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "upmess")
            {
                // Same rewrite for the 7-character key "upmess:", with the prefix length j - 7 =
                // i.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 7) == "upmess:")
                    {
                        j = i + 7;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 7);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd+15));

                                // Line breaks in the new message are stored as |%, which FileIOR2
                                // turns back into line breaks for upmess. A "//" inside strMOJI
                                // would end the value at that point when it is next read.
                                strBuffWk = strBuff1 + "upmess:" + strMOJI.Replace("\r\n","|%") + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "low")
            {
                // Rewrite for the 4-character key "low:". It cannot hit "lowmess:" because the
                // fourth character differs.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 4) == "low:")
                    {
                        j = i + 4;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 4);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "low:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "lowmess")
            {
                // Rewrite for the 8-character key "lowmess:".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 8) == "lowmess:")
                    {
                        j = i + 8;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 8);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                // Encoded with |% the same way as upmess.
                                strBuffWk = strBuff1 + "lowmess:" + strMOJI.Replace("\r\n", "|%") + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "interval1")
            {
                // Rewrite for the 10-character key "interval1:"; strMOJI is inserted as text with
                // no numeric check.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 10) == "interval1:")
                    {
                        j = i + 10;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 10);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "interval1:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }
                }
            }
            else if (strPara == "minafter")
            {
                // Rewrite for the 9-character key "minafter:".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 9) == "minafter:")
                    {
                        j = i + 9;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 9);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "minafter:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "interval2")
            {
                // Rewrite for the 10-character key "interval2:".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 10) == "interval2:")
                    {
                        j = i + 10;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 10);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "interval2:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "SMTPdomain")
            {
                // Rewrite for the 11-character key "SMTPdomain:". The prefix is Substring(0, j -
                // 11), which again equals i.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 11) == "SMTPdomain:")
                    {
                        j = i + 11;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 11);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "SMTPdomain:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "SMTPport")
            {
                // Rewrite for the 9-character key "SMTPport:".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 9) == "SMTPport:")
                    {
                        j = i + 9;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 9);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "SMTPport:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "SMTPuser")
            {
                // Rewrite for the 9-character key "SMTPuser:".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 9) == "SMTPuser:")
                    {
                        j = i + 9;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 9);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "SMTPuser:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "SMTPpass")
            {
                // Rewrite for the 9-character key "SMTPpass:"; the new value is stored exactly as
                // passed in.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 9) == "SMTPpass:")
                    {
                        j = i + 9;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 9);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "SMTPpass:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "Mailaddr1")
            {
                // Rewrite for the 10-character key "Mailaddr1:". Each Mailaddr key is replaced
                // independently of the other three.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 10) == "Mailaddr1:")
                    {
                        j = i + 10;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 10);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "Mailaddr1:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "Mailaddr2")
            {
                // Rewrite for the 10-character key "Mailaddr2:".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 10) == "Mailaddr2:")
                    {
                        j = i + 10;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 10);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "Mailaddr2:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "Mailaddr3")
            {
                // Rewrite for the 10-character key "Mailaddr3:".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 10) == "Mailaddr3:")
                    {
                        j = i + 10;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 10);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "Mailaddr3:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
                else if (strPara == "Mailaddr4")
            {
                // Rewrite for the 10-character key "Mailaddr4:".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 10) == "Mailaddr4:")
                    {
                        j = i + 10;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 10);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "Mailaddr4:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
                else if (strPara == "MaxTime")
            {
                // Rewrite for the 8-character key "MaxTime:".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 8) == "MaxTime:")
                    {
                        j = i + 8;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 8);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "MaxTime:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
                else if (strPara == "MaxTemp")
            {
                // Rewrite for the 8-character key "MaxTemp:".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 8) == "MaxTemp:")
                    {
                        j = i + 8;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 8);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "MaxTemp:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "MinTime")
            {
                // Rewrite for the 8-character key "MinTime:".
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 8) == "MinTime:")
                    {
                        j = i + 8;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 8);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "MinTime:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else if (strPara == "MinTemp")
            {
                // Rewrite for the 8-character key "MinTemp:", the last recognised key.
                for (i = 0; i < iLenstrOrg; i++)
                {
                    if (strBuff.Substring(i, 8) == "MinTemp:")
                    {
                        j = i + 8;
                        for (iEnd = j; iEnd < iLenstrOrg; iEnd++)
                        {
                            if (strBuff.Substring(iEnd, 2) == "//")
                            {
                                strBuff1 = strBuff.Substring(0, j - 8);
                                strBuff2 = strBuff.Substring(iEnd, (iLenstrOrg - iEnd + 15));

                                strBuffWk = strBuff1 + "MinTemp:" + strMOJI + strBuff2;
                                strBuff = strBuffWk;
                                iKensuu = 0;
                                break;
                            }
                        }
                    }
                    if (iKensuu == 0)
                    {
                        break;
                    }

                }
            }
            else
            {
                // This text is overwritten at the end of the method. Because iKensuu stays 1, an
                // unrecognised key is appended like a missing one, and the caller never receives
                // this error text.
                strBuffWk = "parameter error:" + strPara;
            }

            // Also true when "strPara:" was present but had no later "//"; the entry is then
            // appended after it.
            if (iKensuu == 1)
            {
                // Append path: the new entry goes after the existing text with its own "//"
                // terminator and a fresh 15-space padding. Example: "up:30//" with strPara "low"
                // and strMOJI "10" becomes "up:30//low:10//". strMOJI is used as given here,
                // without the |% conversion the upmess and lowmess branches apply.
                strBuff = strBuffIN + strPara + ":" + strMOJI + "//               ";
                iKensuu = 0;
            }


            iLenstrOrg = strBuff.Length;
            // Every path leaves exactly 15 trailing padding spaces, so cutting 15 characters
            // removes only them. Spaces that were part of the input stay.
            j = iLenstrOrg - 15;
            strBuffWk = strBuff.Substring(0, j);


            // The updated string; an empty strBuffIN gives just the appended "strPara:strMOJI//"
            // entry.
            return (strBuffWk);

        }

    }
}
