using System;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Diagnostics;
using Microsoft.Win32;
namespace DorvoNo
{
    public partial class Form1 : Form
    {
        private void sQLToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The else below pairs with the inner if, so on tab 2 it highlights only a visible,
            // non-empty box, and other tabs do nothing at all.
            if (this.tabs.SelectedIndex == 2)
                if (!this.richTextBox3.Visible || this.richTextBox3.Text == "")
                    MessageBox.Show("there is on code", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            
                else{
                    // Every keyword is applied to the whole box before any punctuation or comment
                    // marker, and "--" comment markers are coloured after everything else.
                    for (int i = 0; i < SQLkeywords.Length; i++)
                    {
                         string keyword = SQLkeywords[i];
                         ColorKeyWords(keyword, this.richTextBox3);
                    }
                    ColorSpecialcharacters('"'.ToString(),this.richTextBox3);
                    ColorSpecialcharacters (",",this.richTextBox3);
                    ColorSpecialcharacters("`",this.richTextBox3);
                    ColorSpecialcharacters("(",this.richTextBox3);
                    ColorSpecialcharacters(")",this.richTextBox3);
                    Colorcomment("--", this.richTextBox3);
                }
        }
 

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The relative name is resolved against the process's current directory, not
            // Application.StartupPath, and the shell opens it with whatever viewer is registered
            // for .chm.
            System.Diagnostics.Process.Start("Code Warehouse.chm");
        }

    private string[] GetURL(String FilesPath)
    {
        string[] files = System.IO.Directory.GetDirectories(FilesPath);
        return files;
    }
    private void copyfiles()
    {

        // The backup path is listed as a folder. Its first subfolder is searched first, then the
        // first subfolder below that, up to 100 levels, until one holds a Codes folder.
        String[] directory = GetURL(Application.StartupPath  + @"\backup.zip");
        for (i=0; i<100;i++)
        {
            if (System.IO.Directory.Exists(directory[0] + @"\Codes"))
            {
                string[] files = System.IO.Directory.GetFiles(directory[0] + @"\Codes");
                for (int j = 0; j < files.Length; j++)
                {
                    FileInfo fileinfo = new FileInfo(files[j]);
                    // Files that already exist in the local Codes folder are overwritten by the
                    // backup copies.
                    System.IO.File.Copy(files[j], Application.StartupPath + @"\Codes\" + fileinfo.Name, true);

                }
                break;
            }
            else
            {
                directory = GetURL(directory[0]);
            }
        }
    }

    private void button1_Click(object sender, EventArgs e)
    {
            
        
    }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

    private void ReadCode(string filename, RichTextBox rtftextbox)
            {
                // The Codes folder is created even when only reading, so it exists afterwards
                // whether or not the file was found.
                if (!Directory.Exists(Application.StartupPath + @"\Codes"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\Codes");
                }

                if (File.Exists(Application.StartupPath + @"\Codes\" + filename))
                {
                    String path = Application.StartupPath + @"\Codes\" + filename;
                    // This overload loads the file as rich text, so the file must hold RTF as
                    // written by WriteCode.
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
                    // SaveFile replaces any existing file of the same name.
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
                    // Comments are plain text, unlike codes, which are saved as RTF.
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
        // File.Delete does not complain about a missing file, but it does throw when the Codes
        // folder itself is missing.
        File.Delete(Application.StartupPath + @"\Codes\" + filename);
    }

            private void WriteCommet(string filename, RichTextBox rtftextbox)
            {
                if (!Directory.Exists(Application.StartupPath + @"\Codes"))
                {
                    Directory.CreateDirectory(Application.StartupPath + @"\Codes");
                }
                if (!File.Exists(Application.StartupPath + @"\Codes\" + filename))
                {
                    String path = Application.StartupPath + @"\Codes\" + filename;
                    using (StreamWriter outputFile = new StreamWriter(path))
                    {
                        outputFile.Write(rtftextbox.Text);

                    }

                }               
                else
                {
                    String path = Application.StartupPath + @"\Codes\" + filename;
                    // StreamWriter(path) truncates an existing file before writing.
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
        /// This runs once per Enabled = true, because it turns the timer off at the end.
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
            int a = e.KeyValue;
            // Key values 8 and 46 are Backspace and Delete. This box blocks them at all times.
            if (a == 8 || a == 46)
            {
                e.Handled = true;
                MessageBox.Show("Do not press backspace or delete");
            }
        }

        private void comboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            int a = e.KeyValue;
            // comboBox5.Tag must be set before keys reach this box. A Tag of "0" lets deletion
            // through.
            if (this.comboBox5.Tag.ToString() != "0")
            {
                if (a == 8 || a == 46)
                {
                    e.Handled = true;
                    MessageBox.Show("Do not press backspace or delete");
                }
            }
        }

        private void comboBox5_KeyDown(object sender, KeyEventArgs e)
        {
            int a = e.KeyValue;
            if (this.comboBox5.Tag.ToString() != "0")
            {
                if (a == 8 || a == 46)
                {
                    e.Handled = true;
                    MessageBox.Show("Do not press backspace or delete");
                }
            }
        }
    }
}
