/*
 * Keeps every sheet of a jotter in one list and saves or loads the whole set as a single file.
 * Sheets are found by a linear scan on Name, and the first match wins. AddSheet and RenameSheet
 * refuse names already present. Mutating methods set SaveME, which Save reads to decide whether to
 * move the old file to a hidden ".bak" backup before writing the serialized, compressed holder;
 * Save and Load then hand back a reader that holds the file open with FileShare.None. A locked
 * sheet keeps its scrambled content in Encrypted and a hash from FenlaZo.Scrambler.MD5 in
 * PassHash, while Text holds a fixed notice; the decrypt methods check that hash before
 * unscrambling.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Jessamine.Compression;
using Jessamine.Serializer;

namespace Jessamine
{
    /// <summary>
    /// Holds the saved data.
    /// </summary>
    [Serializable]
    public class SheetHolder
    {
        /// <summary>
        /// A sheet whose name contains this string acts as a separator entry: GetSheetList(true)
        /// and GetNumberOfSheets leave it out, and GetFilteredList always keeps it.
        /// </summary>
        public const string separator = " -------------------\t\t\t\t\t\t\tSeparator #";

        /// <summary>
        /// Unsaved-changes flag, set by add, rename, set and delete and cleared by Save and Load;
        /// SetSheetPosition and EncryptSheet do not set it.
        /// </summary>
        public bool SaveME = false;
        public int JotterVersion = 0;

        public System.Collections.ArrayList Sheets =
            new System.Collections.ArrayList();

        /// <summary>
        /// Returns the stored RTF, which for a locked sheet is the notice text, or "" when no sheet
        /// has that name.
        /// </summary>
        public string GetSheet(string Name)
        {
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    return s.Text;
                }
            }
            return "";
        }

        /// <summary>
        /// When the name is missing, the out values fall back to position 0 and white.
        /// </summary>
        public string GetSheet(string Name, out int Position, out System.Drawing.Color BackColor)
        {
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    Position = s.lastCursorPosition;
                    BackColor = s.BackColor;
                    return s.Text;
                }
            }
            Position = 0;
            BackColor = System.Drawing.Color.White;
            return "";
        }

        public System.Drawing.Color GetSheetColor(string Name)
        {
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    return s.BackColor;
                }
            }
            return System.Drawing.Color.White;
        }

        public int GetSheetPosition(string Name)
        {
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    return s.lastCursorPosition;
                }
            }
            return 0;
        }

        /// <summary>
        /// A null PassHash counts as unlocked here, the same as an empty one.
        /// </summary>
        public bool IsEncrypted(string Name)
        {
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    return s.PassHash != "" && s.PassHash != null;
                }
            }
            return false;
        }

        /// <summary>
        /// Numbering starts at 1 and the first unused number is returned, so with "Sheet1" and
        /// "Sheet3" present, "Sheet" gives "Sheet2".
        /// </summary>
        public string NextDefaultSheetName(string startingWith)
        {
            bool endSearch = false;
	        int iNumber = 0;
	        
            string startingName = "";

	        while(!endSearch)
	        {
		        iNumber++;
                startingName = startingWith + iNumber.ToString();
		        endSearch = true;
		        foreach(Sheet s in this.Sheets)
		        {
			        if(s.Name == startingName)
			        {
				        endSearch = false;
			        }
		        }
	        }
	        return startingName;
        }

        /// <summary>
        /// Throws before adding when the name exists; the new sheet starts empty and unlocked.
        /// </summary>
        public void AddSheet(string Name)
        {
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    throw new Exception("The \"" + Name + "\" name is already in use.");
                }
            }
            this.Sheets.Add(new Sheet(Name));
            this.SaveME = true;
        }

        public void AddSheet(int index, string Name)
        {
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    throw new Exception("The \"" + Name + "\" name is already in use.");
                }
            }
            // ArrayList.Insert throws if index is outside 0..Count, after the duplicate check has
            // already passed.
            this.Sheets.Insert(index, new Sheet(Name));
            this.SaveME = true;
        }

        /// <summary>
        /// Renaming a sheet to its own name throws, because that name is found in use; SaveME is
        /// set even when no sheet had Name.
        /// </summary>
        public void RenameSheet(string Name, string NewName)
        {
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == NewName)
                {
                    throw new Exception("This name is already in use.");
                }
            }
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    s.Name = NewName;
                }
            }
            this.SaveME = true;
        }

        public void SetSheet(string Name, string Text, string Password, System.Drawing.Color BackColor)
        {
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    // The clamp uses the plain-text length of the text stored before this update,
                    // which for a locked sheet is the notice.
                    int textLength = s.RealText().Length;
                    if (s.lastCursorPosition > textLength)
                    {
                        s.lastCursorPosition = textLength;
                    }

                    s.BackColor = BackColor;
                    try
                    {
                        // Unlocked sheets store Text directly; locked ones keep the notice in Text
                        // and re-scramble the new content into Encrypted.
                        if (s.PassHash.Length == 0)
                        {
                            s.Text = Text;
                        }
                        else
                        {
                            // On a wrong password the content is not stored, yet BackColor is
                            // already changed and SaveME is still set below.
                            if (FenlaZo.Scrambler.MD5(Password) == s.PassHash)
                            {
                                s.Encrypted = FenlaZo.Scrambler.ByteCrypt(Encoding.Default.GetBytes(Text), FenlaZo.Scrambler.MakeSeed(Password), FenlaZo.Mode.Scramble);
                            }
                        }
                    }
                    catch
                    {
                        // Any exception in the try, including a null PassHash, leaves the sheet
                        // unlocked with the new Text stored.
                        s.PassHash = "";
                        s.Text = Text;
                    }
                    this.SaveME = true;
                    return;
                }
            }
            throw new Exception("Sheet not found: " + Name);
        }

        public void SetSheet(string Name, string Text, string Password, int lastCursorPosition, System.Drawing.Color BackColor)
        {
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    // Unlike the other overload, the caller's position is stored as given, without
                    // clamping to the text length.
                    s.lastCursorPosition = lastCursorPosition;
                    s.BackColor = BackColor;
                    try
                    {
                        if (s.PassHash.Length == 0)
                        {
                            s.Text = Text;
                        }
                        else
                        {
                            if (FenlaZo.Scrambler.MD5(Password) == s.PassHash)
                            {
                                s.Encrypted = FenlaZo.Scrambler.ByteCrypt(Encoding.Default.GetBytes(Text), FenlaZo.Scrambler.MakeSeed(Password), FenlaZo.Mode.Scramble);
                            }
                        }
                    }
                    catch
                    {
                        s.PassHash = "";
                        s.Text = Text;
                        // On this fallback path the cursor is also reset to the start.
                        s.lastCursorPosition = 0;
                    }
                    this.SaveME = true;
                    return;
                }
            }
            throw new Exception("Sheet not found: " + Name);
        }

        /// <summary>
        /// Changes only the cursor and does not set SaveME, so a position change alone does not
        /// make Save refresh the backup.
        /// </summary>
        public void SetSheetPosition(string Name, int lastCursorPosition)
        {
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    s.lastCursorPosition = lastCursorPosition;
                    return;
                }
            }
            throw new Exception("Sheet not found.");
        }

        public void DelSheet(string Name)
        {
            bool found = false;
            // The placeholder only satisfies definite assignment; found decides whether anything
            // is removed.
            Sheet toDelete = new Sheet("");
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    // No break, so if names were ever repeated, the last matching sheet would be
                    // removed.
                    toDelete = s;
                    found = true;
                }
            }
            if (found)
            {
                this.Sheets.Remove(toDelete);
                this.SaveME = true;
                return;
            }
            throw new Exception("Can't find the sheet to delete: " + Name + "\n(But you don't need it anyway...)");
        }

        public string[] GetSheetList(bool withoutSeparators)
        {
            ArrayList arr = new ArrayList();
            int i = 0;
            foreach (Sheet s in this.Sheets)
            {
                // With withoutSeparators false every name is returned in list order.
                if (!withoutSeparators || (!s.Name.Contains(SheetHolder.separator)))
                {
                    arr.Add(s.Name);
                    i++;
                }
            }
            return (string[])arr.ToArray(typeof(string));
        }

        /// <summary>
        /// The worker is polled once per sheet, and a pending cancellation yields an empty array
        /// instead of a partial list.
        /// </summary>
        public string[] GetFilteredList(string filter, ref System.ComponentModel.BackgroundWorker worker)
        {
            filter=filter.ToLower();
            ArrayList arr = new ArrayList();
            int i = 0;
            foreach (Sheet s in this.Sheets)
            {
                if (worker.CancellationPending)
                {
                    return new string[0];
                }
                // A sheet matches by name or by its RTF body through TextContains; a locked
                // sheet's body is the notice text, not its content.
                if (s.Name.Contains(separator) || s.Name.ToLower().Contains(filter) || s.TextContains(filter))
                {
                    arr.Add(s.Name);
                    i++;
                }
            }
            return (string[])arr.ToArray(typeof(string));
        }

        public Int32 GetNumberOfSheets()
        {
            int i = 0;
            foreach (Sheet s in this.Sheets)
            {
                if (!s.Name.Contains(SheetHolder.separator))
                {
                    i++;
                }
            }
            return i;
        }

        /// <summary>
        /// Exact, case-sensitive equality against each array element.
        /// </summary>
        private bool ContainString(string[] array, string s)
        {
            foreach (string str in array)
            {
                if (str == s)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The caller must keep fileLock open to hold the file and close it later; any reader still
        /// holding this file from Load or an earlier Save must be closed first, since those readers
        /// use FileShare.None.
        /// </summary>
        public void Save(string filename, out BinaryReader fileLock)
        {
            // The backup is replaced only when there are unsaved changes or none exists yet, so
            // saving an unchanged jotter keeps the older backup.
            if (File.Exists(filename) && (SaveME || !File.Exists(filename + ".bak")))
            {
                if (File.Exists(filename + ".bak"))
                {
                    File.Delete(filename + ".bak");
                }
                File.Move(filename, filename + ".bak");
                // SetAttributes replaces all attributes of the backup with Hidden alone.
                File.SetAttributes(filename + ".bak", FileAttributes.Hidden);
            }
            using (BinaryWriter writer = new BinaryWriter(File.Open(filename, FileMode.Create, FileAccess.Write)))
            {
                // The whole holder, including SaveME and every Sheet, is serialized, then
                // compressed, then written; Load reverses these steps in the opposite order.
                writer.Write(Compression.Compression.Compress(Serializer.Serializer.ObjectToByteArray(this)));
                writer.Flush();
                writer.Close();
            }
            this.SaveME = false;
            // Reopened read-only with FileShare.None so other processes cannot open the jotter
            // while this reader is held.
            fileLock = new BinaryReader(File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.None));
        }

        /// <summary>
        /// With backup false, the main file is tried first, and any failure other than a missing
        /// file retries once with backup true.
        /// </summary>
        public static SheetHolder Load(string filename, bool backup, out BinaryReader fileLock)
        {
            string loadFrom = filename;
            if (backup)
            {
                loadFrom += ".bak";
            }
            BinaryReader reader = null;
            try
            {
                reader = new BinaryReader(
                    File.Open(
                        loadFrom,
                        FileMode.Open,
                        FileAccess.Read,
                        FileShare.None
                    )
                );
                // On success the reader is not closed; it is returned as the file lock.
                fileLock = reader;
                byte[] bytes = new byte[reader.BaseStream.Length];
                // The length is cast to int, so the whole file is read into memory in a single
                // call.
                reader.Read(bytes, 0, (int)reader.BaseStream.Length);
                SheetHolder holder = (SheetHolder)Serializer.Serializer.ByteArrayToObject(Compression.Compression.Decompress(bytes));
                // The saved flag may have been serialized as true, so it is cleared after loading.
                holder.SaveME = false;
                if (backup)
                {
                    System.Windows.Forms.MessageBox.Show("Could not load this jotter:\n\"" + filename + "\"\n\nThe backup jotter has been loaded instead.",
                        "Backup Jotter Was Loaded", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                return holder;
            }
            catch (FileNotFoundException ex)
            {
                // A missing file is passed straight to the caller, so a missing main file does not
                // fall back to the backup.
                throw ex;
            }
            catch (Exception ex)
            {
                // The damaged file is let go before the backup is tried.
                if (reader != null)
                    reader.Close();
                // The retry sets fileLock itself; on the backup attempt, the failure goes to the
                // caller.
                if (!backup)
                {
                    return SheetHolder.Load(filename, true, out fileLock);
                }
                throw ex;
            }
        }

        /// <summary>
        /// Passwords shorter than 4 characters are refused before any sheet is looked up; an
        /// unknown name changes nothing.
        /// </summary>
        public void EncryptSheet(string Name, string Password)
        {
            if (Password.Length < 4)
            {
                throw new Exception("The password must contain at least 4 characters!");
            }
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    // The current RTF is scrambled through Encoding.Default bytes with a seed made
                    // from the password, and the inverse call in the decrypt methods must use the
                    // same encoding and seed.
                    s.Encrypted = FenlaZo.Scrambler.ByteCrypt(
                        Encoding.Default.GetBytes(s.Text),
                        FenlaZo.Scrambler.MakeSeed(Password),
                        FenlaZo.Mode.Scramble
                    );
                    s.PassHash = FenlaZo.Scrambler.MD5(Password);
                    // Text is replaced with fixed RTF that shows a bold, centred line reading that
                    // the sheet is password protected.
                    s.Text = "{\\rtf1\\ansi\\ansicpg1250\\deff0\\deflang1038{\\fonttbl{\\f0\\fnil\\fcharset238 Tahoma;}}\r\n{\\colortbl ;\\red255\\green0\\blue0;}\r\n\\viewkind4\\uc1\\pard\\cf1\\b\\f0\\fs20\\par\r\n\\par\r\n\\par\r\n\\pard\\qc\\fs26 This is a password protected sheet!\\cf0\\b0\\fs20\\par\r\n}\r\n";
                }
            }
        }

        public void DecryptSheetCompletely(string Name, string Password)
        {
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    // The try and catch turn both an empty and a null PassHash into the same "not
                    // encrypted" error.
                    try
                    {
                        if (s.PassHash.Length == 0)
                        {
                            throw new Exception("This sheet is not encrypted!");
                        }
                    }
                    catch
                    {
                        throw new Exception("This sheet is not encrypted!");
                    }

                    if (s.PassHash != FenlaZo.Scrambler.MD5(Password))
                    {
                        throw new Exception("Wrong password!");
                    }
                    else
                    {
                        // The unscrambled bytes become the sheet's Text again, and clearing
                        // Encrypted and PassHash leaves it unlocked.
                        s.Text = Encoding.Default.GetString(
                            FenlaZo.Scrambler.ByteCrypt(
                                s.Encrypted,
                                FenlaZo.Scrambler.MakeSeed(Password),
                                FenlaZo.Mode.Unscramble
                            )
                        );
                        s.Encrypted = new byte[0];
                        s.PassHash = "";
                    }
                }
            }
        }

        /// <summary>
        /// Same checks as DecryptSheetCompletely, but the sheet is left locked and only the decoded
        /// RTF and colour are returned; an unknown name yields "" and white.
        /// </summary>
        public string DecryptSheet(string Name, string Password, out System.Drawing.Color BackColor)
        {
            string DecodedText = "";
            BackColor = System.Drawing.Color.White;
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    try
                    {
                        if (s.PassHash.Length == 0)
                        {
                            throw new Exception("This sheet is not encrypted!");
                        }
                    }
                    catch
                    {
                        throw new Exception("This sheet is not encrypted!");
                    }
                    if (s.PassHash != FenlaZo.Scrambler.MD5(Password))
                    {
                        throw new Exception("Wrong password!");
                    }
                    else
                    {
                        DecodedText = Encoding.Default.GetString(
                            FenlaZo.Scrambler.ByteCrypt(
                                s.Encrypted,
                                FenlaZo.Scrambler.MakeSeed(Password),
                                FenlaZo.Mode.Unscramble
                            )
                        );
                        BackColor = s.BackColor;
                    }
                }
            }
            return DecodedText;
        }

        /// <summary>
        /// Compares the password's hash with the stored one; false when no sheet has the name.
        /// </summary>
        public bool RightPass(string Name, string Password)
        {
            foreach (Sheet s in this.Sheets)
            {
                if (s.Name == Name)
                {
                    return s.PassHash == FenlaZo.Scrambler.MD5(Password);
                }
            }
            return false;
        }
    }
}
