/*
 * Keeps a catalogue of code snippets, each keyed by a language, a category and a code name in a
 * Codes table of an Access database. The snippet is stored as <ID>.rtf and its note as <ID>.txt in
 * a Codes folder beside the program. The save, load and delete buttons check the three combo
 * boxes, look up or assign the row's ID through the shared ado object, and then write, read or
 * remove the two files named by that ID. Statements take their "?" values from parameters that
 * SetParameters places on ado.cmd just before each call. The status label, the error marks and the
 * three checkboxes are cleared by a single tick of timer2, which is re-enabled whenever a message
 * is posted.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Diagnostics;
using Microsoft.Win32;
namespace DorvoNo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Colors the snippet loaded into richTextBox3, but only while the third tab is selected.
        /// The else belongs to the inner if, so a hidden or empty box gets the message and nothing
        /// is colored. Comments are colored last so that green overrides any keyword or symbol
        /// colors inside them.
        /// </summary>
        private void sQLToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.tabs.SelectedIndex == 2)
                if (!this.richTextBox3.Visible || this.richTextBox3.Text == "")
                    MessageBox.Show("there is on code", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            
                else{
                    for (int i = 0; i < SQLkeywords.Length; i++)
                    {
                         ColorKeyWords(SQLkeywords[i], this.richTextBox3);
                    }
                    ColorSpecialcharacters("\"",this.richTextBox3);
                    ColorSpecialcharacters (",",this.richTextBox3);
                    ColorSpecialcharacters("`",this.richTextBox3);
                    ColorSpecialcharacters("(",this.richTextBox3);
                    ColorSpecialcharacters(")",this.richTextBox3);
                    Colorcomment("--", this.richTextBox3);
                }
        }

        /// <summary>
        /// Matched case-insensitively and as whole words, so "select" is colored but the SELECT
        /// inside "SELECTED" is not.
        /// </summary>
        string[] SQLkeywords = { "SELECT", "DISTINCT", "FROM", "WHERE", "AND", "OR", "NOT", "NULL", "IS",
            "IN", "LIKE", "BETWEEN", "EXISTS", "AS", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "ON",
            "GROUP", "ORDER", "BY", "HAVING", "ASC", "DESC", "UNION", "ALL", "TOP", "INSERT", "INTO",
            "VALUES", "UPDATE", "SET", "DELETE", "CREATE", "ALTER", "DROP", "TABLE", "VIEW", "INDEX",
            "PRIMARY", "KEY", "CASE", "WHEN", "THEN", "ELSE", "END", "COUNT", "SUM", "AVG", "MIN", "MAX" };

        private void ColorKeyWords(string keyword, RichTextBox box)
        {
            // The \b anchors require a non-word character or the text edge on both sides. For
            // example, "NULL" in "ISNULL" has no boundary before the N, so it stays uncolored.
            ColorMatches(@"\b" + Regex.Escape(keyword) + @"\b", box, Color.Blue);
        }

        private void ColorSpecialcharacters(string text, RichTextBox box)
        {
            // Escaping is required because "(" and ")" are regex metacharacters; an unescaped "("
            // would be an invalid pattern. Each occurrence is colored on its own, so the text
            // between quotes keeps its other colors.
            ColorMatches(Regex.Escape(text), box, Color.Red);
        }

        private void Colorcomment(string marker, RichTextBox box)
        {
            // "." stops at a line break, so each comment runs to the end of its own line.
            ColorMatches(Regex.Escape(marker) + ".*", box, Color.Green);
        }

        /// <summary>
        /// Runs the pattern over the whole text and colors each match by selecting it. A later call
        /// overwrites colors from an earlier one where matches overlap, which is why the caller's
        /// order matters.
        /// </summary>
        private void ColorMatches(string pattern, RichTextBox box, Color color)
        {
            foreach (Match match in Regex.Matches(box.Text, pattern, RegexOptions.IgnoreCase))
            {
                box.Select(match.Index, match.Length);
                box.SelectionColor = color;
            }
        }
 

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file name is relative, so it is looked up from the process's current directory
            // rather than from Application.StartupPath.
            System.Diagnostics.Process.Start("Code Warehouse.chm");
        }

    private string[] GetSubfolders(String FilesPath)
    {
        // Returns full paths of the immediate subfolders only, which lets copyfiles pass an
        // element straight back in to go one level deeper.
        return System.IO.Directory.GetDirectories(FilesPath);
    }
    private bool copyfiles()
    {

        // The backup path is listed as a folder. Its first subfolder is searched first, then the
        // first subfolder below that, up to 100 levels, until one holds a Codes folder. False when
        // none does.
        String[] directory = GetSubfolders(Application.StartupPath  + @"\backup.zip");
        // The loop stops after 100 levels or when a folder has no subfolders. Only element 0 is
        // followed at each level, so sibling folders are never searched.
        for (int i=0; i<100 && directory.Length > 0;i++)
        {
            if (System.IO.Directory.Exists(directory[0] + @"\Codes"))
            {
                // CreateDirectory does nothing if the folder already exists.
                Directory.CreateDirectory(Application.StartupPath + @"\Codes");
                // Only the files directly inside the found Codes folder are copied; any subfolders
                // in it are not.
                string[] files = System.IO.Directory.GetFiles(directory[0] + @"\Codes");
                for (int j = 0; j < files.Length; j++)
                {
                    FileInfo fileinfo = new FileInfo(files[j]);
                    // Passing true overwrites files of the same name. Files in the local Codes
                    // folder that the backup lacks are left in place.
                    System.IO.File.Copy(files[j], Application.StartupPath + @"\Codes\" + fileinfo.Name, true);

                }
                return true;
            }
            else
            {
                directory = GetSubfolders(directory[0]);
            }
        }
        return false;
    }

    private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
    {
        OpenFileDialog dialog = new OpenFileDialog();
        dialog.Filter = "Backup (*.zip)|*.zip";
        if (dialog.ShowDialog() != DialogResult.OK)
            return;
        // The extraction target is a folder, even though its name ends in .zip. Old contents are
        // removed first because ExtractToDirectory fails when a file it would write already
        // exists.
        if (Directory.Exists(Application.StartupPath + @"\backup.zip"))
            Directory.Delete(Application.StartupPath + @"\backup.zip", true);
        ZipFile.ExtractToDirectory(dialog.FileName, Application.StartupPath + @"\backup.zip");
        // The result is reported in label14, and timer2 clears it on its next tick.
        this.label14.Text = copyfiles() ? "Backup restored" : "No Codes folder in the backup";
        timer2.Enabled = true;
    }

    private void button1_Click(object sender, EventArgs e)
    {
            
        
    }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

    private void ReadCode(string filename, RichTextBox rtftextbox)
            {
                // The Codes folder is created on demand, so the check below only fails for a
                // missing file.
                if (!Directory.Exists(Application.StartupPath + @"\Codes"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\Codes");
                }

                if (File.Exists(Application.StartupPath + @"\Codes\" + filename))
                {
                    String path = Application.StartupPath + @"\Codes\" + filename;
                    // LoadFile with only a path reads the file as RTF, which matches what
                    // WriteCode saves.
                    rtftextbox.LoadFile(path);
                }
                else
                {
                    MessageBox.Show("Code does not exists", "Code", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            private void WriteCode (string filename, RichTextBox rtftextbox)
            {
                if (!Directory.Exists(Application.StartupPath + @"\Codes"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\Codes");
                }
                if (!File.Exists(Application.StartupPath + @"\Codes\" + filename))
                {
                    String path = Application.StartupPath + @"\Codes\" + filename;
                    // Both branches save RTF to the same path, so an existing snippet file is
                    // simply overwritten.
                    rtftextbox.SaveFile(path, RichTextBoxStreamType.RichText);
                }
                else
                {
                    String path = Application.StartupPath + @"\Codes\" + filename;
                    rtftextbox.SaveFile(path, RichTextBoxStreamType.RichText);
                }
            }



    private void ReadComment(String filename, RichTextBox rtftextbox)
            {
                if (!Directory.Exists(Application.StartupPath + @"\Codes"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\Codes");
                }

                if (File.Exists(Application.StartupPath + @"\Codes\" + filename))
                {
                    String path = Application.StartupPath + @"\Codes\" + filename;
                    // The note is read as plain text, which matches WriteComment writing only the
                    // box's Text.
                    using (System.IO.FileStream fs = new FileStream(path, FileMode.Open))
                    using (System.IO.StreamReader sr = new StreamReader(fs))
                    {
                        rtftextbox.Text = sr.ReadToEnd();
                    }
     
                }
                else
                {
                    MessageBox.Show("Comment does not exists","Comment", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        

    private void deletefiles(String filename)
    {
        // The file name is the row ID plus an extension, as built by button4_Click.
        File.Delete(Application.StartupPath + @"\Codes\" + filename);
    }

            private void WriteComment(string filename, RichTextBox rtftextbox)
            {
                if (!Directory.Exists(Application.StartupPath + @"\Codes"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\Codes");
                }
                if (!File.Exists(Application.StartupPath + @"\Codes\" + filename))
                {
                    String path = Application.StartupPath + @"\Codes\" + filename;
                    // StreamWriter(path) creates the file or truncates an existing one. Only the
                    // Text is written, so any formatting in the note box is not kept.
                    using (StreamWriter outputFile = new StreamWriter(path))
                    {
                        outputFile.Write(rtftextbox.Text);

                    }

                }               
                else
                {
                    String path = Application.StartupPath + @"\Codes\" + filename;
                    using (StreamWriter outputFile = new StreamWriter(path))
                    {
                        outputFile.Write(rtftextbox.Text);

                    }
                }
            }
      

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            
        }

        /// <summary>
        /// Acts as a one-shot reset: it clears the status, the error marks and the checkboxes, then
        /// switches the timer off. Each later Enabled = true therefore yields exactly one more
        /// reset.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
          
            this.label14.Text = "";
            this.errorProvider.SetError(this.comboBox2, "");
            this.errorProvider.SetError(this.comboBox3, "");
            this.errorProvider.SetError(this.comboBox5, "");
            this.lang.Checked = false;
            this.category.Checked = false;
            this.code.Checked = false;
            timer2.Enabled = false;
          
        }

        private void comboBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // This box blocks Backspace and Delete at all times.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                MessageBox.Show("Do not press backspace or delete");
            }
        }

        private void comboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            // The guard reads comboBox5's Tag, not this box's. It holds the ID loaded by
            // button3_Click and is set to "0" by button4_Click, so blocking lasts from a load
            // until a delete.
            if (this.comboBox5.Tag.ToString() != "0")
            {
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                    MessageBox.Show("Do not press backspace or delete");
                }
            }
        }

        private void comboBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.comboBox5.Tag.ToString() != "0")
            {
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                    MessageBox.Show("Do not press backspace or delete");
                }
            }
        }

        /// <summary>
        /// One shared instance, so the parameters left on ado.cmd by one call stay there until the
        /// next SetParameters call replaces them.
        /// </summary>
        ADOClass ado = new ADOClass();
        /// <summary>
        /// Points at Codes.mdb inside the Codes folder, the same folder that holds the .rtf and
        /// .txt files.
        /// </summary>
        string constr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\Codes\Codes.mdb";
        /// <summary>
        /// Its three markers are filled in the order Lang, Category, Code, and CodeExists and
        /// CodeID pass the values in that same order.
        /// </summary>
        const string CodeSQL = "SELECT ID FROM Codes WHERE Lang = ? AND Category = ? AND Code = ?";

        private void Form1_Load(object sender, EventArgs e)
        {
            // The folder is created before the table statement runs, because the connection string
            // points inside it.
            if (!File.Exists(Application.StartupPath + @"\Codes\Codes.mdb"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\Codes");
                ado.ExecuteNonQuery("CREATE TABLE Codes (ID INTEGER, Lang VARCHAR(50), Category VARCHAR(50), Code VARCHAR(50))", constr);
            }
        }

        /// <summary>
        /// Puts the values for the next statement's "?" markers into the shared command, in order.
        /// </summary>
        private void SetParameters(params object[] values)
        {
            // Clearing first stops leftover values from an earlier call from being sent with the
            // next statement. Calling this with no arguments does nothing but that clearing.
            ado.cmd.Parameters.Clear();
            foreach (object value in values)
                ado.cmd.Parameters.AddWithValue("?", value);
        }

        /// <summary>
        /// Takes the first column of each row as a string and replaces the box's previous list.
        /// </summary>
        private void FillItems(ComboBox box, DataTable table)
        {
            box.Items.Clear();
            foreach (DataRow row in table.Rows)
                box.Items.Add(row[0].ToString());
        }

        private void comboBox2_DropDown(object sender, EventArgs e)
        {
            // The language query has no markers, so only the parameters are cleared.
            SetParameters();
            FillItems(this.comboBox2, ado.GetDataset("SELECT DISTINCT Lang FROM Codes", constr).Tables[0]);
        }

        private void comboBox3_DropDown(object sender, EventArgs e)
        {
            // Categories are filtered by whatever language text is currently in comboBox2. An
            // empty box matches only rows whose Lang is empty.
            SetParameters(this.comboBox2.Text);
            FillItems(this.comboBox3, ado.GetData("SELECT DISTINCT Category FROM Codes WHERE Lang = ?", constr));
        }

        private void comboBox5_DropDown(object sender, EventArgs e)
        {
            SetParameters(this.comboBox2.Text, this.comboBox3.Text);
            // No DISTINCT is needed here, because button2_Click inserts a language, category and
            // code combination only when it is not already present.
            FillItems(this.comboBox5, ado.GetData("SELECT Code FROM Codes WHERE Lang = ? AND Category = ?", constr));
        }

        /// <summary>
        /// Marks each empty box and says which are missing; true when any is.
        /// </summary>
        private bool Missing()
        {
            string missing = "";
            // All three boxes are checked, even after one is found empty, so every empty box gets
            // a mark. For example, with the language and code empty the label reads "Required:
            // Language Code".
            if (this.comboBox2.Text == "") { this.errorProvider.SetError(this.comboBox2, "Required"); missing += " Language"; }
            if (this.comboBox3.Text == "") { this.errorProvider.SetError(this.comboBox3, "Required"); missing += " Category"; }
            if (this.comboBox5.Text == "") { this.errorProvider.SetError(this.comboBox5, "Required"); missing += " Code"; }
            if (missing == "")
                return false;
            this.label14.Text = "Required:" + missing;
            timer2.Enabled = true;
            return true;
        }

        private bool CodeExists()
        {
            // Parameters are set right before the call so that no other query can replace them in
            // between.
            SetParameters(this.comboBox2.Text, this.comboBox3.Text, this.comboBox5.Text);
            return ado.recexist(CodeSQL, constr);
        }

        private string CodeID()
        {
            SetParameters(this.comboBox2.Text, this.comboBox3.Text, this.comboBox5.Text);
            return ado.IDScalar(CodeSQL, constr);
        }

        /// <summary>
        /// Marks the code box when the code is not in the catalogue; true when it is not.
        /// </summary>
        private bool NotFound()
        {
            if (CodeExists())
                return false;
            this.errorProvider.SetError(this.comboBox5, "No such code");
            this.label14.Text = "No such code";
            timer2.Enabled = true;
            return true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (Missing())
                return;
            SetParameters(this.comboBox2.Text);
            // The three checkboxes show which levels are new: language, category or code. They
            // must be computed before the insert, since afterwards all three would exist.
            this.lang.Checked = !ado.recexist("SELECT ID FROM Codes WHERE Lang = ?", constr);
            SetParameters(this.comboBox2.Text, this.comboBox3.Text);
            this.category.Checked = !ado.recexist("SELECT ID FROM Codes WHERE Lang = ? AND Category = ?", constr);
            this.code.Checked = !CodeExists();
            string ID;
            if (this.code.Checked)
            {
                SetParameters();
                // A new ID is one more than the current largest. An empty result is treated as an
                // empty table, giving 1, while a maximum of "7" gives "8".
                string max = ado.IDScalar("SELECT MAX(ID) FROM Codes", constr);
                ID = (max == "" ? 1 : int.Parse(max) + 1).ToString();
                SetParameters(ID, this.comboBox2.Text, this.comboBox3.Text, this.comboBox5.Text);
                ado.inscode("INSERT INTO Codes (ID, Lang, Category, Code) VALUES (?, ?, ?, ?)", constr);
            }
            else
                ID = CodeID();
            // The snippet is saved with its RTF formatting, while the note is saved as plain text.
            WriteCode(ID + ".rtf", this.richTextBox1);
            WriteComment(ID + ".txt", this.richTextBox2);
            this.label14.Text = "Saved";
            timer2.Enabled = true;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (Missing() || NotFound())
                return;
            string ID = CodeID();
            ReadCode(ID + ".rtf", this.richTextBox3);
            ReadComment(ID + ".txt", this.richTextBox4);
            // richTextBox3 must be visible for the SQL coloring menu to act on it.
            this.richTextBox3.Visible = true;
            this.tabs.SelectedIndex = 2;
            // Storing the ID here switches on the Backspace and Delete blocking in comboBox3 and
            // comboBox5.
            this.comboBox5.Tag = ID;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (Missing() || NotFound())
                return;
            string ID = CodeID();
            SetParameters(ID);
            // The row is removed before its files, and both files are found by the same ID.
            ado.ExecuteNonQuery("DELETE FROM Codes WHERE ID = ?", constr);
            deletefiles(ID + ".rtf");
            deletefiles(ID + ".txt");
            // Resetting the Tag to "0" turns off the key blocking, and hiding richTextBox3 makes
            // the SQL coloring report that there is no code.
            this.comboBox5.Tag = "0";
            this.richTextBox3.Visible = false;
            this.label14.Text = "Deleted";
            timer2.Enabled = true;
        }
    }
}
