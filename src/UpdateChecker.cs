/*
 * Lists the software installed on the local machine and on IPv4 hosts, shows it in grids and
 * writes it out as CSV or PDF. Local lists come from the Windows Installer and Uninstall registry
 * keys, and btnCheck_Click adds hardware details read through WMI. A remote scan starts in
 * btnSubmit_Click, which runs GetDetails on a worker task. GetDetails walks the address range,
 * calls GetProductAndVersion for each host through WMI or the remote registry, and hands the
 * combined list to SetDGVValue on the UI thread. These steps share errorMessage, currentAddress,
 * the static counters and ProductForUpdate, and the remote export buttons read ProductForUpdate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Security;
using System.Windows.Forms;
using Microsoft.Win32;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Management;
using System.Threading.Tasks;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace showmysoft
{
    public partial class UpdateChecker : Form
    {
        /// <summary>
        /// Holds the result of the last remote scan. GetDetails replaces it with an empty list when
        /// it starts and with the collected list just before SetDGVValue, on the worker thread both
        /// times. SetDGVValue's Count test and the two remote export handlers read it.
        /// </summary>
        List<Product> ProductForUpdate;
        /// <summary>
        /// The signature SetDGVValue uses to call itself again through Invoke when it is reached
        /// from the worker task.
        /// </summary>
        private delegate void SetDGVValueDelegate(List<Product> AllProducts, int endCount, int count);       
        /// <summary>
        /// A running text log of a remote scan, with one line for each host outcome: ping success,
        /// ping failure or exception. btnSubmit_Click clears it, GetProductAndVersion,
        /// ShowHostError and the catch blocks append to it, and frmMessage shows the whole log each
        /// time it is opened or updated.
        /// </summary>
        private string errorMessage =string.Empty;
        /// <summary>
        /// These counters are static, so every instance of the form shares them. btnSubmit_Click sets
        /// them back to zero.
        /// </summary>
        static int startCount;
        /// <summary>
        /// The number of addresses GetDetails plans to scan. It is 1 when both boxes hold the same
        /// address, the last octet minus the first plus one for a range, and it stays 0 when only
        /// one box parses.
        /// </summary>
        static int endCount;
        /// <summary>
        /// Goes up once for each host that GetProductAndVersion finishes through its ping-success
        /// or ping-failure path, and once in the catch inside GetDetails' loop. Some places show
        /// frmMessage when endCount equals count before that increment, and SetDGVValue shows it
        /// when endCount &gt;= count.
        /// </summary>
        static int count;
        /// <summary>
        /// This holds the address being scanned and is used in error texts.
        /// </summary>
        String currentAddress = "";


        /// <summary>
        /// Lets ShowHostError run itself again on the UI thread through progressBar1.Invoke.
        /// </summary>
        delegate void ShowHostErrorDelegate(Exception ex);

        /// <summary>
        /// Every result control starts hidden. btnCheck_Click later reveals the local ones, and
        /// SetDGVValue reveals the remote grid and its export buttons, so none of them shows before
        /// it has data.
        /// </summary>
        public UpdateChecker()
        {
            InitializeComponent();
            dvExtApplication.Visible = false;
            btnExport.Visible = false;
            btnExportPdf.Visible = false;
            dvRemoteApplication.Visible = false;
            btnrempdf.Visible = false;
            btnremcsv.Visible = false;
            lblcount.Visible = false;
            progressBar1.Visible = false;
            bxsysteminfo.Visible = false;
            lblmanufacturar.Visible = false;
            lblmodel.Visible = false;
            lblserialnumber.Visible = false;
            lblSystemType.Visible = false;
            progressBar2.Visible = false;
            
        }
        
        private void tabControl1_Click(object sender, EventArgs e)
        {
            // SelectedIndex follows the order in which the designer adds the pages: 0 is Local,
            // 1 is Network, 2 is Help, and 3 is About. The handler runs on clicks on the tab
            // headers.
            switch(tabControl1.SelectedIndex)
            {
                
                // Reads the registry again on every click while the Local tab is selected, so the
                // grid reflects software installed or removed since the form loaded.
                case 0:
                    // By default we call the local get available method
                    this.dvExtApplication.AutoGenerateColumns = false;
                    this.dvExtApplication.DataSource = CheckExistingAvailble();
                    break;
                case 1:
                    this.txtStartIp.Focus();
                    break;
                // The designer leaves these three labels empty, so the About page shows values
                // only after its tab header has been clicked.
                case 3:
                    this.lblproduct.Text = "ShowMySoft";
                    this.lblversion.Text = "2.0";
                    this.lblcompany.Text = "Jaltelin.example";
                    break;                 
                    
            }

        }

        /// <summary>
        /// Merges three HKLM sources in a fixed order: the InstallProperties keys in the Windows
        /// Installer data for the S-1-5-18 account, then the 32-bit Uninstall view under
        /// Wow6432Node, then the native Uninstall key. Entries are keyed by display name, so the
        /// first source to report a name wins. For example, "Tool" at 1.0 in the Installer data and
        /// at 1.1 under Uninstall gives one row with 1.0. A missing DisplayVersion becomes an empty
        /// string through Convert.ToString.
        /// </summary>
        private List<Product> CheckExistingAvailble()
        {
            Dictionary<string, string> versions = new Dictionary<string, string>();
            string installerPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Installer\UserData\S-1-5-18\Products";
            string[] keyNames1 = Registry.LocalMachine.OpenSubKey(installerPath).GetSubKeyNames();
            foreach (string subKey in keyNames1)
            {
                // Each product subkey keeps its name and version under an InstallProperties child
                // key, not on the product key itself.
                object displayName = Registry.LocalMachine.OpenSubKey(installerPath + "\\" + subKey + "\\InstallProperties").GetValue("DisplayName");
                object displayVersion = Registry.LocalMachine.OpenSubKey(installerPath + "\\" + subKey + "\\InstallProperties\\").GetValue("DisplayVersion");
                if(displayName !=null)
                {
                    if (!versions.ContainsKey(displayName.ToString()))
                    {
                        versions.Add(displayName.ToString(), Convert.ToString(displayVersion));
                    }
                    
                }
            }
            string wowPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
            // When OpenSubKey returns null because this view is not present, the whole section is
            // skipped.
            if (Registry.LocalMachine.OpenSubKey(wowPath) != null)
            {
                string[] keyNames2 = Registry.LocalMachine.OpenSubKey(wowPath).GetSubKeyNames();
                foreach (string subKey in keyNames2)
                {
                    object displayName = Registry.LocalMachine.OpenSubKey(wowPath + "\\" + subKey).GetValue("DisplayName");
                    object displayVersion = Registry.LocalMachine.OpenSubKey(wowPath + "\\" + subKey).GetValue("DisplayVersion");
                    if (displayName != null)
                    {
                        if (!versions.ContainsKey(displayName.ToString()))
                        {
                            versions.Add(displayName.ToString(), Convert.ToString(displayVersion));
                        }
                    }
                }
            }

            string uninstallPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            if (Registry.LocalMachine.OpenSubKey(uninstallPath) != null)
            {
                string[] keyNames = Registry.LocalMachine.OpenSubKey(uninstallPath).GetSubKeyNames();
                foreach (string subKey in keyNames)
                {
                    object displayName = Registry.LocalMachine.OpenSubKey(uninstallPath + "\\" + subKey).GetValue("DisplayName");
                    object displayVersion = Registry.LocalMachine.OpenSubKey(uninstallPath + "\\" + subKey).GetValue("DisplayVersion");
                    
                    if (displayName != null)
                    {
                        if (!versions.ContainsKey(displayName.ToString()))
                        {
                            versions.Add(displayName.ToString(), Convert.ToString(displayVersion));
                        }
                    }
                }
            }
           
            // IDs are numbered from 1 in the dictionary's enumeration order. The CSV exports print
            // them, but the grids do not bind them.
            List<Product> ProductList = new List<Product>();
            int ID = 1;
            foreach(KeyValuePair<string,string> vpair in versions)
            {
                    ProductList.Add(new Product { ID = ID, pro_name = vpair.Key, pro_version = vpair.Value });
                    ID++;

            }
            return ProductList;
        }

      
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void gvApllication_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Builds the list again from the registry instead of reading the grid. It writes the list
        /// with an ID,Name,Version header to excel.csv in the working directory, then starts that
        /// file by name with the full path as an argument. Names and versions go through Csv, so a
        /// comma inside a value stays in its own column.
        /// </summary>
        private void ExportToExcel_Click(object sender, EventArgs e)
        {
            
                List<Product> products = CheckExistingAvailble();

                List<String> export = new List<string>();
                export.Add("ID,Name,Version");
                foreach (Product p in products)
                {
                    export.Add(p.ID + "," + Csv(p.pro_name) + "," + Csv(p.pro_version));
                }

                string dir = Directory.GetCurrentDirectory();
                File.WriteAllLines(dir + @"\excel.csv", export);
                System.Diagnostics.Process.Start(@"excel.csv", dir + @"\excel.csv");
        }

        /// <summary>
        /// Gives the same output as ExportToExcel_Click, written to Installedexcel.csv and opened
        /// through Open. pro_version is never null here, because CheckExistingAvailble stores
        /// Convert.ToString of the registry value, so Csv always receives a string.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            List<Product> products = CheckExistingAvailble();

            List<String> export = new List<string>();
            export.Add("ID,Name,Version");
            foreach (Product p in products)
            {
                export.Add(p.ID + "," + Csv(p.pro_name) + "," + Csv(p.pro_version));
            }

            string dir = Directory.GetCurrentDirectory();
            File.WriteAllLines(dir + @"\Installedexcel.csv", export);
            Open(@"Installedexcel.csv", dir + @"\Installedexcel.csv");
        }

        /// <summary>
        /// Writes a two-column Name/Version table in Helvetica to Available.pdf in the working
        /// directory. FileMode.Create replaces any earlier file, and btnrempdf_Click writes to the
        /// same file name.
        /// </summary>
        private void btnPdf_Click(object sender, EventArgs e)
        {
           
                List<Product> products = CheckExistingAvailble();
                // The page margins are in points, in the order left, right, top, bottom.
                Document doc = new Document(PageSize.A4, 15, 15, 30, 30);
                string dir = Directory.GetCurrentDirectory();
                // PdfWriter ties the document to the file stream. doc.Close below finishes the PDF
                // and closes the stream, so the file is complete only after that call.
                PdfWriter.GetInstance(doc, new FileStream(dir + @"\Available.pdf", FileMode.Create));
                doc.Open();
                iTextSharp.text.Font f_times = iTextSharp.text.FontFactory.GetFont("Helvetica", 12);
                iTextSharp.text.Font f = iTextSharp.text.FontFactory.GetFont("Helvetica", 16, BaseColor.LightGray);
                // Cells fill the table row by row, two to a row, so each product adds one Name
                // cell and one Version cell, in that order.
                PdfPTable table = new PdfPTable(2);
                table.WidthPercentage = 100;
                PdfPCell cell = new PdfPCell(new Phrase("Products"));
                cell.Colspan = 2;
                table.AddCell(new Phrase("Name", f));
                table.AddCell(new Phrase("Version", f));
                foreach (Product p in products)
                {
                    table.AddCell(new Phrase(p.pro_name.ToString(), f_times));
                    table.AddCell(new Phrase(p.pro_version.ToString(), f_times));
                }
                doc.Add(table);
                doc.Close();
                System.Diagnostics.Process.Start(@"Available.pdf", dir + @"\Available.pdf");

            
        }
       

        /// <summary>
        /// This method is to print the List of Applications which are installed in the system 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportPdf_Click(object sender, EventArgs e)
        {
           
                // Writes Showmysoft.pdf: first the five system-information label texts, then a
                // Name/Version table with a red bold header row. The labels hold what
                // btnCheck_Click wrote, and this button only becomes visible at the end of that
                // method, so the header shows the WMI values or "None".
                List<Product> products = CheckExistingAvailble();
                Document doc = new Document(PageSize.A4, 20, 20, 30, 30);
                string dir = Directory.GetCurrentDirectory();
                PdfWriter.GetInstance(doc, new FileStream(dir + @"\Showmysoft.pdf", FileMode.Create));
                doc.Open();
                iTextSharp.text.Font f_times = iTextSharp.text.FontFactory.GetFont("Times", 12);
                iTextSharp.text.Font f = iTextSharp.text.FontFactory.GetFont("Times", 16, BaseColor.LightGray);
                iTextSharp.text.Font t = iTextSharp.text.FontFactory.GetFont("Times-Bold", 12, BaseColor.Red);
                // Phrases flow one after another in the document, so these newline phrases put
                // each label on its own line.
                doc.Add(new Phrase(Environment.NewLine));
                doc.Add(new Phrase(lblmanufacturar.Text, f));
                doc.Add(new Phrase(Environment.NewLine));
                doc.Add(new Phrase(lblmodel.Text, f));
                doc.Add(new Phrase(Environment.NewLine));
                doc.Add(new Phrase(lblserialnumber.Text, f));
                doc.Add(new Phrase(Environment.NewLine));
                doc.Add(new Phrase(lblprocessor.Text, f));
                doc.Add(new Phrase(Environment.NewLine));
                doc.Add(new Phrase(lblSystemType.Text, f));
                doc.Add(new Phrase(Environment.NewLine));
                PdfPTable table = new PdfPTable(2);
                table.WidthPercentage = 100;
                PdfPCell cell = new PdfPCell(new Phrase("Products"));
                cell.Colspan = 2;

                table.AddCell(new Phrase("Name", t));
                table.AddCell(new Phrase("Version", t));

                foreach (Product p in products)
                {
                    table.AddCell(new Phrase(p.pro_name.ToString(), f_times));
                    table.AddCell(new Phrase(p.pro_version.ToString(), f_times));

                }
                /*Adding to PDF*/
                doc.Add(table);
                doc.Close();
                Open(@"Showmysoft.pdf", dir + @"\Showmysoft.pdf");
           
        }


        /// <summary>
        /// Collects hardware details with three WMI queries that run synchronously on the UI
        /// thread, so the window does not respond until they finish. Each query has its own
        /// try/catch, so a failing query writes "None" into its labels while the others still fill
        /// theirs. At the end the local grid, its export buttons and the system box are shown, and
        /// the View button stays hidden.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            this.btnCheck.Visible = false;
            progressBar2.Visible = true;
            // Sets the marquee bar to 1 on a 0–2 range and prints "50%" over it. ShowProgress
            // shows the arithmetic.
            ShowProgress(1,0,2);
            ManagementObjectSearcher systemSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem");
            try   //Display manufacturer, model, serialnumber, processor details in the form
            {
                // Properties are read by name from each returned instance. A null value leaves the
                // designer's default label text, such as "Model", in place.
                foreach (ManagementObject FoundComputer in systemSearcher.Get())
                {
                    if (FoundComputer["model"] != null)
                    {
                       
                        lblmodel.Text = "System Model:" + FoundComputer["model"].ToString();
                    }
                    if (FoundComputer["Manufacturer"] != null)
                    {
                        lblmanufacturar.Text = "System Manufacturer:" + FoundComputer["Manufacturer"].ToString();
                    }
                    if (FoundComputer["SystemType"] != null)
                    {
                        
                        lblSystemType.Text = "SystemType:" + FoundComputer["SystemType"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                // Only these two labels are reset here. lblSystemType keeps whatever text it
                // already had.
                lblmanufacturar.Text = "None";
                lblmodel.Text = "None";
            }

            ManagementObjectSearcher biosSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_Bios");
            try
            {
                foreach (ManagementObject FoundComputer in biosSearcher.Get())
                {
                    if (FoundComputer["serialnumber"] != null)
                    {
                        lblserialnumber.Text = "System Serial Number:" + FoundComputer["serialnumber"].ToString();
                    }
                   

                }
            }
            catch (Exception)
            {
                lblserialnumber.Text = "None";

            }

            ManagementObjectSearcher processorSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_processor");
            try
            {
                // Draws the same 50% again. The value does not advance between the queries.
                ShowProgress(1, 0, 2);
                foreach (ManagementObject FoundComputer in processorSearcher.Get())
                {
                    if (FoundComputer["name"] != null)
                    {
                       
                        lblprocessor.Text = "Processor:" + FoundComputer["name"].ToString();
                    }

                }
            }
            catch (Exception)
            {

                lblprocessor.Text = "None";
            }

            bxsysteminfo.Visible = true;
            lblmanufacturar.Visible = true;
            lblmodel.Visible = true;
            lblserialnumber.Visible = true;
            progressBar2.Visible = false;
            dvExtApplication.Visible = true;
            btnExport.Visible = true;
            btnExportPdf.Visible = true;
            btnCheck.Visible = false;
            lblcount.Visible = true;
            // AllowUserToAddRows is false, so Rows.Count equals the number of products bound to
            // the grid, with no blank new-row line counted.
            lblcount.Text = "Number of programs found: " + this.dvExtApplication.Rows.Count.ToString();


            this.lblmodel.Visible = true;
            this.lblmanufacturar.Visible = true;
            this.lblserialnumber.Visible = true;
            this.lblprocessor.Visible = true;
            this.lblSystemType.Visible = true;
        }
               
        /// <summary>
        /// Binds the local list once at start-up, so the Local tab is filled before its header is
        /// ever clicked. It also gives lblurl a single link spanning its whole text, whose LinkData
        /// lblurl_LinkClicked later passes to Open.
        /// </summary>
        private void UpdateChecker_Load(object sender, EventArgs e)
        {
            this.dvExtApplication.AutoGenerateColumns = false;
            this.dvExtApplication.DataSource = CheckExistingAvailble();
            LinkLabel.Link l = new LinkLabel.Link(0, lblurl.Text.Length);
            l.LinkData = "http://jaltelin.example/Windows/System-Utilities/Other/Showmysoft_304.html";
            lblurl.Links.Add(l);
        }

        private void tabAbout_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts whatever string was stored as the LinkData of the clicked link.
        /// </summary>
        private void lnkhome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData as string);
        }

        private void txtStartIp_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void dvExtApplication_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dvRemoteApplication_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void labelProductName_Click(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Remote Connection
        /// <summary>
        /// This runs on a task started by btnSubmit_Click, so it reads and writes the form's controls
        /// through Invoke. The grid is updated through SetDGVValue, which moves onto the UI thread.
        /// </summary>
        private void GetDetails()
        {
           
            // Reset first, so SetDGVValue and the export buttons never see products from an
            // earlier scan while this one runs.
            ProductForUpdate = new List<Product>();
            List<Product> AllProducts = new List<Product>();
            string startText = null, endText = null;
            // The text boxes belong to the UI thread, so their text is copied out through Invoke.
            // The lambda sets the captured locals before Invoke returns.
            this.Invoke((MethodInvoker)(() => { startText = txtStartIp.Text; endText = txtEndIp.Text; }));

            // When both boxes are empty, none of the code below runs: there is no grid update and
            // no message.
            if (!string.IsNullOrEmpty(startText) || !string.IsNullOrEmpty(endText))
            {
                startText = System.Text.RegularExpressions.Regex.Replace(startText, @"\s+", "");
                endText = System.Text.RegularExpressions.Regex.Replace(endText, @"\s+", "");
                this.Invoke((MethodInvoker)(() => { txtStartIp.Text = startText; txtEndIp.Text = endText; }));

                IPAddress sIp = null;
                IPAddress eIp = null;
                if (!string.IsNullOrEmpty(startText))
                {
                    // TryParse leaves sIp null on failure, and the branches below use that null to
                    // decide which addresses can be used.
                    IPAddress.TryParse(startText, out sIp);

                }
                if (!string.IsNullOrEmpty(endText))
                {
                    IPAddress.TryParse(endText, out eIp);

                }
                if (sIp != null && eIp != null)
                {
                    // Splitting the parsed address's ToString gives its normalized dotted form, so
                    // the octets compared below come from the parsed value, not from the raw typed
                    // text.
                    string[] sIparry = sIp.ToString().Split('.');
                    string[] eIpArry = eIp.ToString().Split('.');

                    // The same address in both boxes means a one-host scan. The AddressFamily name
                    // "InterNetwork" means IPv4, and any other family gets the range message.
                    if (sIp.Equals(eIp))
                    {
                        if (sIp.AddressFamily.ToString() == "InterNetwork")
                        {

                            endCount = 1;
                            AllProducts.AddRange(GetProductAndVersion(sIp.ToString()));

                        }
                        else
                        {
                            MessageBox.Show("Please enter ip address within the range of your network.Visit Help Page");
                        }
                    }
                    else if (Convert.ToInt32(sIparry[0]) == Convert.ToInt32(eIpArry[0]))
                    {
                        // Together with the first-octet test above, a range is accepted only when
                        // the first three octets match and the end address's last octet is
                        // strictly larger. Otherwise one of the range messages is shown.
                        if (Convert.ToInt32(sIparry[1]) == Convert.ToInt32(eIpArry[1]))
                        {
                            if (Convert.ToInt32(sIparry[2]) == Convert.ToInt32(eIpArry[2]))
                            {
                                if (Convert.ToInt32(eIpArry[3]) > Convert.ToInt32(sIparry[3]))
                                {
                                    int iniLocation = Convert.ToInt32(sIparry[3]);
                                    int loopLocation = Convert.ToInt32(eIpArry[3]);

                                    endCount = loopLocation - iniLocation + 1;

                                    for (int x = iniLocation; x <= loopLocation; x++)
                                    {
                                         // currentAddress is a field so that ShowHostError can put it into its
                                         // error text.
                                         currentAddress = sIparry[0]+"." + sIparry[1] + "." + sIparry[2] + "." + x;
                          
                                            // Counts the addresses tried in this scan.
                                            // btnSubmit_Click resets it along with the other
                                            // counters.
                                            startCount++;
            
                                   
                                            
                                        try
                                        {
                                            
                                            IPAddress ips = null;
                                            IPAddress.TryParse(currentAddress, out ips);
                                            if (ips != null && ips.AddressFamily.ToString() == "InterNetwork")
                                            {
                                                AllProducts.AddRange(GetProductAndVersion(currentAddress));
                                            }
                                           
                                        }


                                        
                                        catch (Exception ee)
                                        {
                                            // GetProductAndVersion catches its own exceptions and
                                            // reports them through ShowHostError, so this branch
                                            // handles only what escapes that handler. It appends
                                            // the error to the log, shows frmMessage when endCount
                                            // equals count, and counts the host.
                                            errorMessage += Environment.NewLine;
                                            errorMessage = errorMessage + currentAddress + "   " + ee.Message+ "   Visit Help Page";
                                            if (endCount == count)
                                            {
                                                this.Invoke((MethodInvoker)(() => new frmMessage(errorMessage).Show()));

                                            }
                                            count++;
                                        }


                                    }

                                   

                                }
                                else
                                {
                                    MessageBox.Show("Please enter ip address within the range of your network.Visit Help Page");
                                }

                            }
                            else
                            {
                                MessageBox.Show("Please enter ip address within the range of your network.Visit Help Page");
                            }

                        }
                        else
                        {
                            MessageBox.Show("Please enter ip address within the range of your network.Visit Help Page");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please enter ip address within the range of your network.Visit Help Page");
                    }


                }
                else if(sIp!=null)
                {
                    if (sIp.AddressFamily.ToString() == "InterNetwork")
                    {
                        // With only one usable address, a single host is scanned and endCount
                        // stays at the 0 that btnSubmit_Click set.
                        AllProducts.AddRange(GetProductAndVersion(sIp.ToString()));
                    }
                }
                else if (eIp != null)
                {
                    if (eIp.AddressFamily.ToString() == "InterNetwork")
                    {
                        AllProducts.AddRange(GetProductAndVersion(eIp.ToString()));
                    }
                }
                else
                {
                    MessageBox.Show("Please enter ip adress within a range of your network.Visit Help Page");
                }
                // With automatic columns turned off, only the three designer columns appear, bound
                // to pro_name, pro_version and IpAddress through their DataPropertyName.
                this.Invoke((MethodInvoker)(() => this.dvRemoteApplication.AutoGenerateColumns = false));
                // Set on the worker thread before SetDGVValue moves to the UI thread, so its Count
                // test and the later exports see this scan's list.
                this.ProductForUpdate = AllProducts;
                // Passes the current values of the static counters. Inside SetDGVValue, its
                // parameters of the same names hide the fields.
                SetDGVValue(AllProducts, endCount, count);
                
            }
        }

        

        /// <summary>
        /// When called from the worker, Invoke blocks until the UI thread has run the body, so
        /// GetDetails returns only after the grid is bound.
        /// </summary>
        private void SetDGVValue(List<Product> AllProducts,int endCount,int count)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetDGVValueDelegate(SetDGVValue), AllProducts, endCount, count);
                
            }
            else
            { 
               
                // For a range from .10 to .12, endCount is 3, each of the three hosts raises count
                // once so it ends at 3, and 3 >= 3 shows or updates the message form. For a range
                // this is the only place the message appears, because the earlier tests never see
                // count equal to endCount. With only one box filled, endCount is 0 and count ends
                // at 1, so this test fails.
                if (endCount >= count)
                {
                    errorMessage += Environment.NewLine;
                    // The lookup matches on Form.Name, so a message form already open is updated
                    // instead of a second one being shown.
                    frmMessage openMessage = System.Windows.Forms.Application.OpenForms["frmMessage"] as frmMessage;
                    if (openMessage == null)
                    {
                        new frmMessage(errorMessage).Show();
                    }
                    else
                    {
                        openMessage.UpdateErrorMsg(errorMessage);
                        openMessage.Refresh();
                    }
                    
                }

                // When the scan found nothing, the grid and export buttons stay hidden, which
                // btnSubmit_Click set before starting.
                if (ProductForUpdate.Count > 0)
                {
                    // The grid's data source is the same list object as ProductForUpdate, and
                    // binding a new list on each scan replaces the old rows.
                    this.dvRemoteApplication.DataSource = AllProducts;
                    this.btnrempdf.Visible = true;
                    this.btnremcsv.Visible = true;
                    this.dvRemoteApplication.Visible = true;
                }

                // The progress bar is hidden whether or not anything was found.
                progressBar1.Visible = false;
            }
           
        }
        /// <summary>
        /// Called from GetProductAndVersion's catch on the worker thread. progressBar1 lives on the
        /// form's UI thread, so its Invoke runs this method there and blocks the worker until the
        /// message form has been shown or refreshed.
        /// </summary>
        private void ShowHostError(Exception ex)
        {
           
            if (this.progressBar1.InvokeRequired)
            {
                progressBar1.Invoke(new ShowHostErrorDelegate(ShowHostError), ex);

            }
            else
            {
                // The line names the host through currentAddress, which GetProductAndVersion sets
                // before its first step that can fail.
                errorMessage = errorMessage + currentAddress + " " + ex.Message + "   Visit Help Page";

                errorMessage += Environment.NewLine;
                // Follows the same reuse rule as SetDGVValue, and an open message form receives
                // the whole log, not just this line.
                frmMessage openMessage = System.Windows.Forms.Application.OpenForms["frmMessage"] as frmMessage;
                if (openMessage == null)
                {
                    new frmMessage(errorMessage).Show();
                }
                else
                {
                    openMessage.UpdateErrorMsg(errorMessage);
                    openMessage.Refresh();
                }
            }
             
        }

       

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // In Registry mode this check passes on the placeholder texts that
                // rbRegistry_CheckedChanged puts into the hidden fields. The registry scan
                // itself connects as the running user, so those texts are never sent anywhere.
                if (!string.IsNullOrEmpty(txtUserName.Text) && !string.IsNullOrEmpty(txtPassword.Text))
                {
                    // Earlier results and the help text are hidden so the bar shows on its own.
                    // Refresh paints the bar right away instead of at the next paint cycle.
                    this.richTextBox2.Visible = false;
                   this.dvRemoteApplication.Visible = false;
                   this.btnremcsv.Visible = false;
                   this.btnrempdf.Visible = false;
                    this.progressBar1.Visible = true;
                   this.progressBar1.Refresh();
                   
                    // The log and counters are shared with the worker, so they are reset here
                    // before the task starts, not inside GetDetails.
                    errorMessage = "";
                    startCount = 0;
                    endCount = 0;
                    count = 0;
                    // StartNew returns at once. The catch below sees only errors raised before the
                    // task starts; a failure inside GetDetails is reported when the task ends.
                    Task.Factory.StartNew(() => GetDetails()).ContinueWith(t => this.Invoke((MethodInvoker)(() =>
                    {
                        this.progressBar1.Visible = false;
                        // t.Exception is the task's AggregateException, and its InnerException is
                        // the exception GetDetails threw. Its text is added after the log
                        // collected so far.
                        new frmMessage(errorMessage + Environment.NewLine + t.Exception.InnerException.Message + "   Visit Help Page").Show();
                    })), TaskContinuationOptions.OnlyOnFaulted);
                }
                else
                {
                    // Shown when either box is empty, which in WMI mode means the credentials are
                    // missing.
                    MessageBox.Show("Please enter Administrator username and password.Visit Help Page");
                    this.progressBar1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Reports a failure raised on the UI thread before the task started, adding it to
                // the log along with the current address.
                this.progressBar1.Visible = false;
                errorMessage += Environment.NewLine;
                errorMessage = errorMessage + currentAddress + ex.Message + "   Visit Help Page";
                new frmMessage(errorMessage).Show();
            }
        }
        /// <summary>
        /// Value is set before Minimum and Maximum, so val has to fit the range the bar already
        /// has, which is 0 to 100 by default. The percentage uses the properties after they are
        /// set: (1 - 0) / (2 - 0) * 100 gives 50, drawn as "50%".
        /// </summary>
        private void ShowProgress(int val, int minimum, int maximum)
        {
            this.progressBar2.Refresh();
            this.progressBar2.Value = val;
            this.progressBar2.Minimum = minimum;
            this.progressBar2.Maximum = maximum;

            /*Print the progress bar percentage*/

            int percent = (int)(((double)(progressBar2.Value - progressBar2.Minimum) / (double)(progressBar2.Maximum - progressBar2.Minimum)) * 100);
            // The control does not keep text drawn through CreateGraphics, so the next repaint of
            // the bar erases it.
            using (Graphics gr = progressBar2.CreateGraphics())
            {
                // The label is centred by subtracting half the measured text size from half the
                // bar's width and height.
                gr.DrawString(percent.ToString() + "%",
                    SystemFonts.DefaultFont,
                    Brushes.Black,
                    new PointF(progressBar2.Width / 2 - (gr.MeasureString(percent.ToString() + "%",
                        SystemFonts.DefaultFont).Width / 2.0F),
                    progressBar2.Height / 2 - (gr.MeasureString(percent.ToString() + "%",
                        SystemFonts.DefaultFont).Height / 2.0F)));
            }
        }
        /// <summary>
        /// Probes one host and returns its products, or an empty list when the ping fails or an
        /// exception is caught. After a successful ping, a host whose address equals this machine's
        /// first IPv4 address is read from the local registry. Any other host goes through WMI or
        /// the remote registry, depending on which radio button is checked.
        /// </summary>
        private List<Product> GetProductAndVersion(string iptoCheck)
        {
            List<Product> AllProducts = new List<Product>();
            currentAddress = iptoCheck;
            try
            {
                Ping ping = new Ping();
                // The ping waits at most 2000 milliseconds. Only IPStatus.Success goes on to the
                // inventory, and any other status is logged as no response.
                PingReply results = ping.Send(iptoCheck, 2000);
                ping.Dispose();
                if (results.Status == IPStatus.Success)
                {
                    string localAddress = "";
                    IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
                    // The first log entry has no line break before it. Later entries start with an
                    // extra line break, so entries are separated by a blank line.
                    if (errorMessage == "")
                    {
                        errorMessage = iptoCheck + " Success :Getting Ping Response";
                        errorMessage += Environment.NewLine;
                    }
                    else
                    {
                        errorMessage += Environment.NewLine;
                        errorMessage = errorMessage + iptoCheck + " Success :Getting Ping Response";
                        errorMessage += Environment.NewLine;
                    }

                    // Uses the first IPv4 entry for this machine's host name. Only an exact string
                    // match with it counts as local, so this machine's other addresses take the
                    // remote path.
                    foreach (IPAddress ip in host.AddressList)
                    {
                        if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            localAddress = ip.ToString();
                            break;
                        }
                    }
                    // Only the WMI branch below uses this query.
                    SelectQuery oReq = new SelectQuery("select * from Win32_Product");
                    if (localAddress == iptoCheck)
                    {
                        // The local branch reads the native Uninstall key before the 32-bit view
                        // and skips the Installer data, so its list and its choice of version can
                        // differ from CheckExistingAvailble. A duplicate name keeps the first
                        // version seen.
                        Dictionary<string, string> versions = new Dictionary<string, string>();
                        string uninstallPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
                        string[] keyNames = Registry.LocalMachine.OpenSubKey(uninstallPath).GetSubKeyNames();
                        foreach (string subKey in keyNames)
                        {
                            object displayName = Registry.LocalMachine.OpenSubKey(uninstallPath + "\\" + subKey).GetValue("DisplayName");
                            object displayVersion = Registry.LocalMachine.OpenSubKey(uninstallPath + "\\" + subKey).GetValue("DisplayVersion");

                            if (displayName != null)
                            {
                                if (!versions.ContainsKey(displayName.ToString()))
                                {
                                    versions.Add(displayName.ToString(), Convert.ToString(displayVersion));
                                }
                            }
                        }

                        string wowPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
                        if (Registry.LocalMachine.OpenSubKey(wowPath) != null)
                        {
                            string[] keyNames2 = Registry.LocalMachine.OpenSubKey(wowPath).GetSubKeyNames();
                            foreach (string subKey in keyNames2)
                            {
                                object displayName = Registry.LocalMachine.OpenSubKey(wowPath + "\\" + subKey).GetValue("DisplayName");
                                object displayVersion = Registry.LocalMachine.OpenSubKey(wowPath + "\\" + subKey).GetValue("DisplayVersion");
                                if (displayName != null)
                                {
                                    if (!versions.ContainsKey(displayName.ToString()))
                                    {
                                        versions.Add(displayName.ToString(), Convert.ToString(displayVersion));
                                    }
                                }
                            }
                        }


                        List<Product> ProductList = new List<Product>();
                        int ID = 1;
                        foreach (KeyValuePair<string, string> vpair in versions)
                        {
                            // IDs start at 1, and each product carries the scanned address for the
                            // IP column.
                            ProductList.Add(new Product { ID = ID, pro_name = vpair.Key, pro_version = vpair.Value, IpAddress = iptoCheck });
                            ID++;

                        }
                        // This branch returns here, so it does its own message check and count
                        // increment before it leaves.
                        if (endCount == count)
                        {
                            this.Invoke((MethodInvoker)(() => new frmMessage(errorMessage).Show()));
                        }
                        count++;
                        return ProductList;

                    }
                    else
                    {
                        // rbWmi belongs to the UI thread, so its state is read through Invoke and
                        // the returned object is cast to bool.
                        if ((bool)this.Invoke((Func<bool>)(() => rbWmi.Checked)))
                        {
                            ManagementScope oScope = CreateNewManagementScope(iptoCheck);

                            using (ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(oScope, oReq))
                            {
                                using (ManagementObjectCollection oReturnCollection = oSearcher.Get())
                                {
                                    foreach (ManagementObject oProduct in oReturnCollection)
                                    {
                                        // Win32_Product lists Windows Installer products. An entry
                                        // is kept only when both Name and Version are non-empty,
                                        // and every row gets ID 0.
                                        if (!string.IsNullOrEmpty(Convert.ToString(oProduct["Name"])) && !string.IsNullOrEmpty(Convert.ToString(oProduct["Version"])))
                                        {

                                            AllProducts.Add(new Product { ID = 0, pro_name = oProduct["Name"].ToString(), pro_version = oProduct["Version"].ToString(), IpAddress = iptoCheck });

                                        }
                                    }

                                }
                            }
                        }
                        else
                        {
                            string uninstallPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
                            // Unlike the local branch, this path keeps duplicate names and numbers
                            // its rows from 0. A missing DisplayVersion becomes an empty string.
                            RegistryKey remoteKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, iptoCheck);
                            string[] keyNames = remoteKey.OpenSubKey(uninstallPath).GetSubKeyNames();
                            int ID = 0;
                            foreach (string subKey in keyNames)
                            {
                                object displayName = remoteKey.OpenSubKey(uninstallPath + "\\" + subKey).GetValue("DisplayName");
                                object displayVersion = remoteKey.OpenSubKey(uninstallPath + "\\" + subKey).GetValue("DisplayVersion");

                                if (displayName != null)
                                {
                                    AllProducts.Add(new Product { ID = ID, pro_name = displayName.ToString(), pro_version = Convert.ToString(displayVersion), IpAddress = iptoCheck });

                                    ID++;
                                }
                            }
                        }
                        // In range and equal-address scans, count is still below endCount at this
                        // point. So this shows the message only in the one-box case, where both
                        // are 0.
                        if (endCount == count)
                        {
                            this.Invoke((MethodInvoker)(() => new frmMessage(errorMessage).Show()));
                        }
                        count++;




                    }
                }
                else
                {
                    // A host that does not answer is counted before its error line is logged, and
                    // an empty list is returned for it.
                    count++;
                    if (errorMessage == "")
                    {
                        errorMessage = iptoCheck + " Error :Not getting Ping Response ! Visit Help Page";
                        errorMessage += Environment.NewLine;
                    }
                    else
                    {
                        errorMessage += Environment.NewLine;
                        errorMessage = errorMessage + iptoCheck + " Error :Not getting Ping Response ! Visit Help Page";
                        errorMessage += Environment.NewLine;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure for this host is reported through ShowHostError: ping, DNS, WMI access
                // or registry. Products already collected are still returned below, so a WMI
                // failure partway through can give a partial list.
                ShowHostError(ex);
            }

            return AllProducts;
        }

       
        /// <summary>
        /// Credentials are read from the text boxes through Invoke because this runs on the worker
        /// task. Impersonate lets the remote side act with the given identity, and PacketPrivacy
        /// encrypts the WMI traffic. The scope only holds the path and options, and the connection
        /// is made when the searcher first uses it.
        /// </summary>
        private ManagementScope CreateNewManagementScope(string server)
        {
            string path = @"\\" + server + @"\root\cimv2";
            ConnectionOptions oConn = new ConnectionOptions();
            oConn.Username = (string)this.Invoke((Func<string>)(() => txtUserName.Text));
            oConn.Password = (string)this.Invoke((Func<string>)(() => txtPassword.Text));
            oConn.Impersonation = ImpersonationLevel.Impersonate;
            oConn.Authentication = AuthenticationLevel.PacketPrivacy;
            ManagementScope oMs = new ManagementScope(path);
            oMs.Options = oConn;

            return oMs;

        }

        private void txtEndIp_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtEndIp_MouseClick(object sender, MouseEventArgs e)
        {
            IPAddress sIp = null;
            txtStartIp.Text = System.Text.RegularExpressions.Regex.Replace(txtStartIp.Text, @"\s+", "");
            String str = txtEndIp.Text.Replace(".", "");

            if (String.IsNullOrEmpty(str.Trim()))
            {
                if (!string.IsNullOrEmpty(txtStartIp.Text))
                {
                    IPAddress.TryParse(txtStartIp.Text, out sIp);

                }
                if (sIp != null)
                {
                    byte[] sIpValue = sIp.GetAddressBytes();
                    txtEndIp.Text = sIpValue[0] + "." + sIpValue[1] + "." + sIpValue[2] + "." + sIpValue[3];
                }
            }

        }

        private void txtEndIp_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Does the same fill as txtEndIp_MouseClick after each key release in the end box, so
        /// clearing that box with the keyboard refills it from the start address.
        /// </summary>
        private void txtEndIp_KeyUp(object sender, KeyEventArgs e)
        {
            IPAddress sIp = null;
            txtStartIp.Text = System.Text.RegularExpressions.Regex.Replace(txtStartIp.Text, @"\s+", "");
            String str = txtEndIp.Text.Replace(".", "");

            if (String.IsNullOrEmpty(str.Trim()))
            {
                if (!string.IsNullOrEmpty(txtStartIp.Text))
                {
                    IPAddress.TryParse(txtStartIp.Text, out sIp);

                }
                if (sIp != null)
                {
                    byte[] sIpValue = sIp.GetAddressBytes();
                    txtEndIp.Text = sIpValue[0] + "." + sIpValue[1] + "." + sIpValue[2] + "." + sIpValue[3];
                }
            }
        }

        /// <summary>
        /// Writes the last scan's products to Available.pdf in three columns, including the IP
        /// address, overwriting the file btnPdf_Click also uses. SetDGVValue only shows this button
        /// when ProductForUpdate has entries.
        /// </summary>
        private void btnrempdf_Click(object sender, EventArgs e)
        {
           
                Document doc = new Document(PageSize.A4, 15, 15, 30, 30);
                string dir = Directory.GetCurrentDirectory();
                PdfWriter.GetInstance(doc, new FileStream(dir + @"\Available.pdf", FileMode.Create));
                doc.Open();
                iTextSharp.text.Font f_times = iTextSharp.text.FontFactory.GetFont("Times", 12);
                iTextSharp.text.Font f = iTextSharp.text.FontFactory.GetFont("Times", 16, BaseColor.Red);
                PdfPTable table = new PdfPTable(3);
                table.WidthPercentage = 100;
                PdfPCell cell = new PdfPCell(new Phrase("Products"));
                cell.Colspan = 3;
                table.AddCell(new Phrase("Name", f));
                table.AddCell(new Phrase("Version", f));
                table.AddCell(new Phrase("IP Address", f));
                foreach (Product p in ProductForUpdate)
                {
                    table.AddCell(new Phrase(p.pro_name.ToString(), f_times));
                    table.AddCell(new Phrase(p.pro_version.ToString(), f_times));
                    table.AddCell(new Phrase(p.IpAddress.ToString(), f_times));
                }
                doc.Add(table);
                doc.Close();
                Open(@"Available.pdf", dir + @"\Available.pdf");

        }

        /// <summary>
        /// Writes the last scan to excel.csv in the working directory. The address is not passed
        /// through Csv because an IPv4 string contains no comma or quote.
        /// </summary>
        private void btnremcsv_Click(object sender, EventArgs e)
        {
            List<String> export = new List<string>();

                export.Add("Name,Version,IP Address");
                foreach (Product product in ProductForUpdate)
                {
                    export.Add(Csv(product.pro_name) + "," + Csv(product.pro_version) + "," + product.IpAddress);
                }

                string dir = Directory.GetCurrentDirectory();
                File.WriteAllLines(dir + @"\excel.csv", export);
                Open(@"excel.csv", dir + @"\excel.csv");

        }

        // A field that holds a comma or a quote is quoted, with its quotes doubled, so that it
        // stays one column.
        private static string Csv(string field)
        {
            // For example, Tool, "Pro" is written as "Tool, ""Pro""", while 1.2.3 is written
            // unchanged.
            return field.Contains(",") || field.Contains("\"") ? "\"" + field.Replace("\"", "\"\"") + "\"" : field;
        }
        #endregion

        private void tabLocal_Click(object sender, EventArgs e)
        {

        }

        private void tabPage5_Click(object sender, EventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void lblurl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData was set in UpdateChecker_Load, and Open starts it.
            Open(e.Link.LinkData as string);
        }

        // Mono on Linux gives up on a document or a link in Process.Start without running the
        // desktop's handler, so there xdg-open is started by name.
        private static void Open(string fileName, string arguments = null)
        {
            // On Unix, only fileName is passed, in quotes, and arguments is ignored. The relative
            // names the export handlers pass resolve against the working directory, which is where
            // those handlers wrote the file.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + fileName + "\"");
            }
            else
            {
                // Elsewhere, fileName is started with arguments, which is null for links and the
                // full path for exports.
                Process.Start(fileName, arguments);
            }
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void richTextBox1_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        private void txtEndIp_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Builds a mailto URI with a preset subject and passes it to Open.
            string mailto = "mailto:info@jaltelin.example?subject=Showmysoft Contact";
            Open(mailto);
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the password box starts the scan just as the submit button does,
            // and the KeyEventArgs is passed on as plain EventArgs.
            if (e.KeyCode == Keys.Enter)
            {
                btnSubmit_Click(sender, e);
            }
        }

        private void rbRegistry_CheckedChanged(object sender, EventArgs e)
        {
            // Neither radio handler reads Checked, so each one runs both when its button gains the
            // check and when it loses it.
            txtPassword.Visible = false;
            txtUserName.Visible = false;
            label3.Visible = false;
            label4.Visible = false;
            // These texts only keep the username and password check in btnSubmit_Click from
            // rejecting the Registry mode.
            txtUserName.Text = "localhost\\administrator";
            txtPassword.Text = "password";
        }

        private void rbWmi_CheckedChanged(object sender, EventArgs e)
        {
            txtUserName.Visible = true;
            txtPassword.Visible = true;
            // Once the boxes are cleared, the check in btnSubmit_Click again needs real
            // credentials to be typed for WMI mode.
            txtUserName.Text = "";
            txtPassword.Text = "";
            label3.Visible = true;
            label4.Visible = true;
        }

        private void txtPassword_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }
    
    }
}
