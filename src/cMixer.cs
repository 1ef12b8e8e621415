/*
 * Static state shared by the mixer screens: the reference and user palettes, the active mixer
 * activity, the last slider positions, and tables that map a slider step to a colour intensity or
 * a bar height. Update turns three step indexes into byte intensities on an OutputView and
 * remembers them for the next PrepareObj. LoadColors and SaveUserColors keep the palettes as XML
 * files under fileDir. LoadBtm and LoadProducts download images into the bitmap lists. Init needs
 * mAct set, and LoadColors needs fileDir and context set, before they are called.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Graphics;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.OS;
using System.IO;
using System.Xml;
using Android.App;
using Android.Content.Res;
using System.Net.Http;
using Android.Util;
using System.Threading.Tasks;
using System.Globalization;
using Path = System.IO.Path;

namespace Talnovel
{
    class cMixer
    {
        public static List<NamedColor> nmColors;
        public static List<NamedColor> usrColors;
        public static actMixer context;
        public static MainActivity mAct;
        public static actProducts pAct;
        public static string locale = "ru_Ru";
        public static DisplayMetrics met = new DisplayMetrics();

        #region colors and coefficients
        /// <summary>
        /// Init gives these colours alpha 0, and ControlView supplies its own alpha when it builds
        /// the bar paint.
        /// </summary>
        public static Color nY, nB, nM;
        /// <summary>
        /// These are the last indexes passed to Update, each from 0 to 16.
        /// </summary>
        public static int currY, currB, currM;
        /// <summary>
        /// Each table has 17 entries, one per slider step K from 0 to 16, giving the intensity as a
        /// fraction of 255.
        /// </summary>
        public static List<double> kY = new List<double>() { 0.0, 0.075, 0.15, 0.225, 0.3, 0.375, 0.45, 0.525, 0.6, 0.65, 0.7, 0.75, 0.8, 0.85, 0.9, 0.95, 1.0 };
        public static List<double> kB = new List<double>() { 0.0, 0.105, 0.21, 0.315, 0.42, 0.4825, 0.545, 0.6075, 0.67, 0.7025, 0.735, 0.7675, 0.8, 0.85, 0.9, 0.95, 1.0 };
        public static List<double> kM = new List<double>() { 0.0, 0.0575, 0.115, 0.1725, 0.23, 0.285, 0.34, 0.395, 0.45, 0.5125, 0.575, 0.6375, 0.7, 0.775, 0.85, 0.925, 1.0 };
        /// <summary>
        /// The fraction of buff at which a bar's top ends for each step. At K 0 the value 1.0
        /// leaves the top at buff, and at K 16 the value 0 puts it at y 0. Example: at K 8 the top
        /// ends at 0.4987 of buff.
        /// </summary>
        public static List<float> kP = new List<float>() { 1.0f,
                                                               0.9345f,
                                                               0.8678f,
                                                               0.8010f,
                                                               0.7430f,
                                                               0.6839f,
                                                               0.6200f,
                                                               0.5605f,
                                                               0.4987f,
                                                               0.4383f,
                                                               0.3766f,
                                                               0.3136f,
                                                               0.2531f,
                                                               0.1914f,
                                                               0.1285f,
                                                               0.0668f,
                                                               0.0f };
        #endregion

        #region bitmaps
        public static Bitmap LogoImg = null;
        public static Bitmap inpBmp = null;
        public static List<Bitmap> Products = new List<Bitmap>();
        public static List<Bitmap> ProductsDescr = new List<Bitmap>();
        #endregion

        #region other
        public static string fileDir;
        public static Paint p = new Paint();
        /// <summary>
        /// Multiply blend mode, given to p in Init.
        /// </summary>
        public static Xfermode xfeMode = new PorterDuffXfermode(PorterDuff.Mode.Multiply);
        #endregion

        public static void Init()
        {
            nY = new Color(255, 255, 0, 0);
            nB = new Color(0, 165, 255, 0);
            nM = new Color(255, 0, 210, 0);

            p.SetXfermode(cMixer.xfeMode);

            // Uses mAct's resources, so MainActivity must be stored in mAct first.
            inpBmp = BitmapFactory.DecodeResource(mAct.Resources, Resource.Drawable.mixer_empty);
        }
        public static void Update(OutputView oView, int alphY, int alphB, int alphM)
        {
            currY = alphY;
            currB = alphB;
            currM = alphM;

            // Convert.ToByte rounds to the nearest byte, with ties going to even. Step 4 of kY
            // gives 255 * 0.3 = 76.5, stored as 76, and step 16 gives 255. An index outside 0 to
            // 16 throws from the list indexer.
            oView.kY= Convert.ToByte(255.0 * kY[alphY]);
            oView.kB= Convert.ToByte(255.0 * kB[alphB]);
            oView.kM= Convert.ToByte(255.0 * kM[alphM]);

            oView.Invalidate();
        }
        public static Typeface GetFont(Context act)
        {
            // Builds a new Typeface from the asset on each call.
            return Typeface.CreateFromAsset(act.Assets, "fonts/1126864.ttf");
        }
        /// <summary>
        /// If palette.xml is not present yet, the reference palette is copied from the c.xml asset
        /// and that same text is parsed. A failure to write the copy is swallowed, and the text
        /// read from the asset is still parsed.
        /// </summary>
        public static void LoadColors()
        {
            string content = string.Empty;

            // The reference list is rebuilt from scratch on every call.
            nmColors = new List<NamedColor>();
            // A missing fileDir also leads to the copy branch, but the StreamWriter then fails
            // inside the try, so nothing is written and the asset's text is parsed as read.
            if (!Directory.Exists(fileDir) || !File.Exists(Path.Combine(fileDir, "palette.xml")))
            {
                // In the copy branch, the asset is read whole into content before the copy is
                // attempted.
                AssetManager assets = context.Resources.Assets;
                StreamReader sr = null;
                try
                {
                    sr = new StreamReader(assets.Open("c.xml"));
                    content = sr.ReadToEnd();
                    using StreamWriter sw = new StreamWriter(Path.Combine(fileDir, "palette.xml"));

                    sw.Write(content);

                    sr.Close();
                    sr = null;
                    sw.Flush();
                    sw.Close();
                }
                catch { if (sr != null) sr.Close(); }

            }
            else
            {
                using (StreamReader sr = new StreamReader((Path.Combine(fileDir, "palette.xml"))))
                {
                    // An empty palette.xml leaves content empty, and LoadXml below then throws.
                    if (sr.EndOfStream)
                    {
                        sr.Close();
                    }
                    else
                    {
                        content = sr.ReadToEnd();
                    }

                }
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(content);
            // The document's first node is taken as the root. Each of its children is one colour
            // whose child elements are matched by name, and unknown names are ignored.
            foreach (XmlNode node in doc.ChildNodes[0].ChildNodes)
            {
                NamedColor col = new NamedColor();
                foreach (XmlNode snode in node.ChildNodes)
                {
                    switch (snode.Name)
                    {
                        case "name":
                            col.name = snode.InnerText;
                            break;
                        case "alphY":
                            col.alphY = Convert.ToDouble(snode.InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            break;
                        case "alphB":
                            col.alphB = Convert.ToDouble(snode.InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            break;
                        case "alphM":
                            col.alphM = Convert.ToDouble(snode.InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                            break;
                    }
                }
                col.CalculateK();
                nmColors.Add(col);
            }

            // User colours are loaded only when colors.xml exists; otherwise the list stays empty.
            usrColors = new List<NamedColor>();

            if (Directory.Exists(fileDir) && File.Exists(Path.Combine(fileDir, "colors.xml")))
            {
                using (StreamReader sr = new StreamReader((Path.Combine(fileDir, "colors.xml"))))
                {
                    if (sr.EndOfStream)
                    {
                        sr.Close();
                    }
                    else
                    {
                        content = sr.ReadToEnd();
                    }
                }
                doc.LoadXml(content);
                foreach (XmlNode node in doc.ChildNodes[0].ChildNodes)
                {
                    NamedColor col = new NamedColor();
                    foreach (XmlNode snode in node.ChildNodes)
                    {
                        switch (snode.Name)
                        {
                            case "name":
                                col.name = snode.InnerText;
                                break;
                            case "alphY":
                                col.alphY = Convert.ToDouble(snode.InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                break;
                            case "alphB":
                                col.alphB = Convert.ToDouble(snode.InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                break;
                            case "alphM":
                                col.alphM = Convert.ToDouble(snode.InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                break;
                        }
                    }
                    col.CalculateK();
                    usrColors.Add(col);
                }
            }
        }
        public static void SaveUserColors()
        {
            string colorsXml = CreateColorsXml();
            if (colorsXml == string.Empty)
            {
                // An empty list is written as a bare root element, so the next LoadColors parses a
                // document with no colours.
                colorsXml = "<colors></colors>";
            }

            using (StreamWriter sw = new StreamWriter(Path.Combine(fileDir, "colors.xml")))
            {
                sw.Write(colorsXml);
                sw.Flush();
                sw.Close();
            }
        }
        public static string CreateColorsXml()
        {
            if (usrColors.Count == 0)
            {
                return string.Empty;
            }

            const string startNode = "<colors>";
            string midleNode = string.Empty;
            string element;
            const string endNode = "</colors>";

            foreach (NamedColor col in usrColors)
            {
                element = "<color>";
                // The name is escaped so that characters such as < and & keep the XML well formed.
                // The numbers use the current culture's ToString, which the separator swap on load
                // reads back.
                element += ("<name>" + System.Security.SecurityElement.Escape(col.name) + "</name>");
                element += ("<alphY>" + col.alphY.ToString() + "</alphY>");
                element += ("<alphB>" + col.alphB.ToString() + "</alphB>");
                element += ("<alphM>" + col.alphM.ToString() + "</alphM>");
                element += ("</color>");
                midleNode += element;
            }

            // Example: one colour named Sky with 0.3, 0 and 0.5 gives
            // <colors><color><name>Sky</name><alphY>0.3</alphY><alphB>0</alphB><alphM>0.5</alphM></color></colors>
            // under a dot culture.
            return startNode + midleNode + endNode;

        }
        /// <summary>
        /// Downloads a URL into memory and decodes it as a bitmap.
        /// </summary>
        public async static Task<Bitmap> LoadBtm(string url)
        {
            using HttpClient httpClient = new HttpClient();
            using HttpResponseMessage response = await httpClient.GetAsync(url);
            using Stream inStream = await response.Content.ReadAsStreamAsync();

            if (inStream == null)
                return null;

            // The buffer is sized from the stream's Length and filled with one Read call.
            byte[] byteArrayIn = new byte[inStream.Length];
            inStream.Read(byteArrayIn, 0, (int)inStream.Length);

            // DecodeByteArrayAsync gives null for bytes it cannot decode, and LoadProducts uses
            // that to skip a pair.
            Bitmap imageBitmap = await Android.Graphics.BitmapFactory.DecodeByteArrayAsync(byteArrayIn, 0, byteArrayIn.Length);

            // When the URL is the main image resource and the main activity is known, the picture
            // is also shown in its ivMain.
            if ((mAct != null) && (url == mAct.Resources.GetString(Resource.String.MainImageUrl)))
            {
                mAct.ivMain.SetImageBitmap(imageBitmap);

                mAct.ivMain.Invalidate();
            }

            return imageBitmap;
        }
        /// <summary>
        /// Downloads each product image and its description image, named at the same index of the
        /// Products and ProductsDescr string-arrays. A pair is kept only when both decoded, so the
        /// two lists keep the same index. Each start fills the lists anew.
        /// </summary>
        public async static Task<bool> LoadProducts(Context act)
        {
            string[] products = act.Resources.GetStringArray(Resource.Array.Products);
            string[] descriptions = act.Resources.GetStringArray(Resource.Array.ProductsDescr);

            Products.Clear();
            ProductsDescr.Clear();
            // Pairs are fetched one after another, each awaited before the next, and descriptions
            // needs at least as many entries as products.
            for (int i = 0; i < products.Length; i++)
            {
                Bitmap product = await LoadBtm(products[i]);
                Bitmap description = await LoadBtm(descriptions[i]);
                if ((product != null) && (description != null))
                {
                    Products.Add(product);
                    ProductsDescr.Add(description);
                }
            }
            // The result is true whenever the loop completes; exceptions from LoadBtm are not
            // caught here.
            return true;
        }
    }
}
