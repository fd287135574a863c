/*
 * Fetches a JSON ticker over HTTP and shows it in five fixed rows of form controls, one per coin:
 * BTC, ETH, LTC, DASH and DOGE. RefreshTicker blocks while it downloads and parses the whole
 * response into a dynamic JObject. It then sets the red (r) and green (g) indicators from the sign
 * of each coin's change_percentage. Finally it copies name, current price, change amount,
 * percentage, high, low and volume into the labels of that coin's row.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.IO;
using System.Net;

using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace WindowsFormsApp5
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Nothing here catches exceptions, so network, HTTP or JSON parse failures propagate to
        /// the caller and leave the labels as they were.
        /// </summary>
        public void RefreshTicker()
        {
            // Setting the TICKER_URL environment variable overrides the endpoint; when it is
            // unset, the built-in address is used.
            WebRequest istek = WebRequest.Create(System.Environment.GetEnvironmentVariable("TICKER_URL") ?? "https://koineks.com/ticker");
            dynamic value;
            // The response and reader are disposed before any control is touched; only the parsed
            // object is used after this block.
            using (WebResponse yanit = istek.GetResponse())
            using (StreamReader okuyucu = new StreamReader(yanit.GetResponseStream()))
            {
                value = JObject.Parse(okuyucu.ReadToEnd());
            }
            // A change of exactly zero matches neither branch, so both indicators keep whatever
            // visibility they already had from an earlier refresh or the designer.
            if(value[("BTC")]["change_percentage"] < 0)
            {
                r0.Visible = true;
                g0.Visible = false;
            }
            else if(value[("BTC")]["change_percentage"] > 0)
            {
                g0.Visible = true;
                r0.Visible = false;
            }


            if (value[("ETH")]["change_percentage"] < 0)
            {
                r1.Visible = true;
                g1.Visible = false;
            }
            else if (value[("ETH")]["change_percentage"] > 0)
            {
                g1.Visible = true;
                r1.Visible = false;
            }

            if (value[("LTC")]["change_percentage"] < 0)
            {
                r2.Visible = true;
                g2.Visible = false;
            }
            else if (value[("LTC")]["change_percentage"] > 0)
            {
                g2.Visible = true;
                r2.Visible = false;
            }

            if (value[("DASH")]["change_percentage"] < 0)
            {
                r3.Visible = true;
                g3.Visible = false;
            }
            else if (value[("DASH")]["change_percentage"] > 0)
            {
                g3.Visible = true;
                r3.Visible = false;
            }

            if (value[("DOGE")]["change_percentage"] < 0)
            {
                r4.Visible = true;
                g4.Visible = false;
            }
            else if (value[("DOGE")]["change_percentage"] > 0)
            {
                g4.Visible = true;
                r4.Visible = false;
            }
            
            // The digit suffix on each control picks the coin, in the same order as the
            // indicators: 0 is BTC, 1 ETH, 2 LTC, 3 DASH and 4 DOGE.
            name0.Text = value[("BTC")]["name"];
            name1.Text = value[("ETH")]["name"];
            name2.Text = value[("LTC")]["name"];
            name3.Text = value[("DASH")]["name"];
            name4.Text = value[("DOGE")]["name"];
            curr0.Text = value[("BTC")]["current"];
            curr1.Text = value[("ETH")]["current"];
            curr2.Text = value[("LTC")]["current"];
            curr3.Text = value[("DASH")]["current"];
            curr4.Text = value[("DOGE")]["current"];
            cam0.Text = value[("BTC")]["change_amount"];
            cam1.Text = value[("ETH")]["change_amount"];
            cam2.Text = value[("LTC")]["change_amount"];
            cam3.Text = value[("DASH")]["change_amount"];
            cam4.Text = value[("DOGE")]["change_amount"];
            // The raw percentage value is prefixed with a percent sign, so a change of -1.5 is
            // displayed as "%-1.5".
            per0.Text = ("%" + value[("BTC")]["change_percentage"]);
            per1.Text = ("%" + value[("ETH")]["change_percentage"]);
            per2.Text = ("%" + value[("LTC")]["change_percentage"]);
            per3.Text = ("%" + value[("DASH")]["change_percentage"]);
            per4.Text = ("%" + value[("DOGE")]["change_percentage"]);
            high0.Text = value[("BTC")]["high"];
            high1.Text = value[("ETH")]["high"];
            high2.Text = value[("LTC")]["high"];
            high3.Text = value[("DASH")]["high"];
            high4.Text = value[("DOGE")]["high"];
            low0.Text = value[("BTC")]["low"];
            low1.Text = value[("ETH")]["low"];
            low2.Text = value[("LTC")]["low"];
            low3.Text = value[("DASH")]["low"];
            low4.Text = value[("DOGE")]["low"];
            vol0.Text = value[("BTC")]["volume"];
            vol1.Text = value[("ETH")]["volume"];
            vol2.Text = value[("LTC")]["volume"];
            vol3.Text = value[("DASH")]["volume"];
            vol4.Text = value[("DOGE")]["volume"];


        }

    }
}
