using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication1
{
    public partial class Form2 : Form
    {
        string goal = "C:\\Windows\\temp\\";
        string downloadLINK;
        string savePath;

        public Form2()
        {
            InitializeComponent();
        }

        // read the package link and target path that Form1 wrote into driver.xml
        private void readXML()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(goal + "driver.xml");
            XmlNode node = doc.SelectSingleNode("driver");
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.Name == "downloadLINK")
                { downloadLINK = child.InnerText; }
                if (child.Name == "savePath")
                { savePath = child.InnerText; }
            }
        }

        // download
        public void Download(string URL, string filename)
        {
            float percent = 0;
            try
            {
                HttpWebRequest Myrq = (HttpWebRequest)HttpWebRequest.Create(URL);
                HttpWebResponse myrp = (HttpWebResponse)Myrq.GetResponse();
                long totalBytes = myrp.ContentLength;
                Stream st = myrp.GetResponseStream();
                Stream so = new FileStream(filename, FileMode.Create);
                long totalDownloadedByte = 0;
                byte[] by = new byte[1024];
                int osize = st.Read(by, 0, (int)by.Length);
                while (osize > 0)
                {
                    totalDownloadedByte = osize + totalDownloadedByte;
                    so.Write(by, 0, osize);
                    osize = st.Read(by, 0, (int)by.Length);
                    percent = (float)totalDownloadedByte / (float)totalBytes * 100;
                    int shownPercent = Convert.ToInt32(percent);
                    label4.Text = shownPercent + "%";
                    Application.DoEvents();
                }
                so.Close();
                st.Close();
            }
            catch (System.Exception)
            {
                this.Close();
            }
        }

        // download once the window is on screen, then hand back to Form1
        private void Form2_Shown(object sender, EventArgs e)
        {
            readXML();
            Download(downloadLINK, savePath);
            this.Close();
        }
    }
}
