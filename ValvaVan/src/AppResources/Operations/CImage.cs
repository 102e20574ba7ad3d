/*
 * Finds, caches, resizes and uploads store images for manufacturers, suppliers, languages,
 * categories, products and carriers. The local cache mirrors the shop's img folders under a
 * directory named after the active connection. The getters first read a cached file, then download
 * over HTTP from the configured shop URL, and finally fall back to FTP; each downloaded image is
 * saved back into the cache. UploadImage and subirDocumentoFTP open a Limilabs FTP session from
 * the application settings, upload the file, and confirm it with FileExists. State shared between
 * calls is the static imageBaseName and the process-wide ServicePointManager.SecurityProtocol,
 * which several methods overwrite.
 */
using System;
using System.IO;
using System.Drawing;
using ValvaVan.Controller.Generics;
using System.Drawing.Imaging;
using Limilabs.FTP.Client;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Net;
using System.Net.Security;
using Limilabs.FTP.Client.ClientExtensions;
using System.Security.Principal;
using System.Linq;
using System.Security.AccessControl;

namespace ValvaVan.AppResources.Operations
{

    /// <summary>
    /// Every member is static, so all callers share imageBaseName and see the protocol settings
    /// each download applies.
    /// </summary>
    public static class CImage
    {
        /// <summary>
        /// Each constant pair names one image folder in two forms: a backslash form appended to a
        /// local cache root and a slash form appended to the shop URL or FTP route.
        /// </summary>
        private const string RUTA_MANUFACTURERS = "\\img\\m\\";
        private const string RUTA_MANUFACTURERS_WEB = "/img/m/";
        private const string RUTA_SUPPLIERS = "\\img\\su\\";
        private const string RUTA_SUPPLIERS_WEB = "/img/su/";
        private const string RUTA_LANG = "\\img\\l\\";
        private const string RUTA_LANG_WEB = "/img/l/";
        private const string RUTA_CATEGORY = "\\img\\c\\";
        private const string RUTA_CATEGORY_WEB = "/img/c/";
        private const string RUTA_PRODUCTS = "/img\\p\\";
        private const string RUTA_PRODUCTS_WEB = "/img/p/";
        private const string RUTA_CARRIER = "\\img\\s\\";
        private const string RUTA_CARRIER_WEB = "/img/s/";
        /// <summary>
        /// Every cached, downloaded and uploaded image name ends with this extension, and files
        /// written through ImageFormat.Jpeg are JPEG data.
        /// </summary>
        private const string EXTENSION = ".jpg";
        private const int MANUFACTURER = 1;
        private const int SUPPLIER = 2;
        private const string VACIA = "vacia";
        /// <summary>
        /// Size suffix in product image names, such as "123-small_default.jpg". GetImage and both
        /// product getters set it to "home_default" when Prestashop17oSuperior returns true, and
        /// nothing here sets it back, so the change holds for every later call in the process.
        /// </summary>
        private static string imageBaseName = "small_default";

        #region metodos

        /// <summary>
        /// Metodo para redimensionar las imagenes.
        /// </summary>
        /// <param name="imgPhoto">Imagen a redimensionar.</param>
        /// <param name="Width">Ancho al que se requiere redimensionar.</param>
        /// <param name="Height">Alto al que se requiere redimensionar.</param>
        /// <returns></returns>
        public static Image FixedSize(Image imgPhoto, int Width, int Height)
        {
            // Scales the image to fit inside Width x Height and keeps its aspect ratio. The unused
            // band is left white, so the result always has exactly the requested size.
            int sourceWidth = imgPhoto.Width;
            int sourceHeight = imgPhoto.Height;
            int sourceX = 0;
            int sourceY = 0;
            int destX = 0;
            int destY = 0;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            // The scale that fits each axis on its own; the smaller of the two keeps the whole
            // image inside the box.
            nPercentW = ((float)Width / (float)sourceWidth);
            nPercentH = ((float)Height / (float)sourceHeight);
            // Example: an 800x400 source into 200x200 gives nPercentW 0.25 and nPercentH 0.5. The
            // else branch takes 0.25, and destY = (200 - 400*0.25)/2 = 50, so a 200x100 picture is
            // drawn at (0,50).
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;
                // When height limits the scale, the leftover width is split evenly to centre the
                // picture horizontally; destY stays 0.
                destX = System.Convert.ToInt16((Width - (sourceWidth * nPercent)) / 2);
            }
            else
            {
                nPercent = nPercentW;
                destY = System.Convert.ToInt16((Height - (sourceHeight * nPercent)) / 2);
            }

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            // The canvas uses the target size, not the scaled size. Its 24-bit format has no
            // alpha, which is why it is cleared to white before drawing.
            Bitmap bmPhoto = new Bitmap(Convert.ToInt32(Width), Convert.ToInt32(Height), PixelFormat.Format24bppRgb);
            // Copying the source DPI keeps the physical size metadata consistent with the
            // original.
            bmPhoto.SetResolution(imgPhoto.HorizontalResolution, imgPhoto.VerticalResolution);

            System.Drawing.Graphics grPhoto = System.Drawing.Graphics.FromImage(bmPhoto);
            grPhoto.Clear(Color.White);
            grPhoto.InterpolationMode =
                    System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // The whole source rectangle maps onto the scaled destination rectangle, and bicubic
            // interpolation does the resampling.
            grPhoto.DrawImage(imgPhoto,
                new System.Drawing.Rectangle(destX, destY, destWidth, destHeight)
                , new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight),
                GraphicsUnit.Pixel);

            // Only the Graphics is released here; the caller owns the returned bitmap and the
            // input image.
            grPhoto.Dispose();
            return bmPhoto;
        }

        /// <summary>
        /// Metodo para obtener una imagen.
        /// </summary>
        /// <param name="strId">Identificador de la imagen que se quiere obtener.</param>
        /// <param name="Type">Identifica que imagen se necesita de tipo ESType.</param>
        /// <param name="blForce">Forzar</param>
        /// <param name="strProduct">Id producto para particularidad en imagenes del legacy.</param>
        /// <returns>Imagen.</returns>
        public static Image GetImage(string strId, CImagesType Type, bool blForce = false, string strProduct = "0")
        {
            // This setting stays in place for every later product lookup in the process.
            if (ValvaVan.View.Tools.Prestashop17oSuperior())
            {
                imageBaseName = "home_default";
            }

           
            // The local cache root is the current working directory plus the connection name. The
            // type branches below append the same relative folder to both this path and the shop
            // URL.
            String strDirectory = System.IO.Directory.GetCurrentDirectory() + "\\" + Properties.Settings.Default.strIdNombreConexion;
            String strWWW = Properties.Settings.Default.strUrlShop;
            if (CImagesType.MANUFACTURER == Type)
            {
                strDirectory += RUTA_MANUFACTURERS;
                strWWW += RUTA_MANUFACTURERS_WEB;
            }
            else if (CImagesType.SUPPLIER == Type)
            {
                strDirectory += RUTA_SUPPLIERS;
                strWWW += RUTA_SUPPLIERS_WEB;
            }
            else if (CImagesType.LANG == Type)
            {
                strDirectory += RUTA_LANG;
                strWWW += RUTA_LANG_WEB;
            }
            else if (CImagesType.CATEGORY == Type)
            {
                strDirectory += RUTA_CATEGORY;
                strWWW += RUTA_CATEGORY_WEB;
            }
            else if (CImagesType.CATEGORY_TPV == Type)
            {
                strDirectory += RUTA_CATEGORY;
                strWWW += RUTA_CATEGORY_WEB;
                // Category TPV images use a sized variant, so id "7" looks up
                // "7-medium_default.jpg" in the category folder.
                strId += "-medium_default";
            }
            else if (CImagesType.PRODUCT == Type)
            {
                strDirectory += RUTA_PRODUCTS;
                strWWW += RUTA_PRODUCTS_WEB;
                // Product images sit in one folder per digit. Id "123" adds "1/2/3/" to the URL
                // and "1\2\3\" to the local path, and the file is still named "123.jpg".
                foreach (char cId in strId)
                {
                    strWWW += cId + "/";
                    strDirectory += cId + "\\";
                }
            }
            else if (CImagesType.PRODUCT_TPV == Type)
            {
                strDirectory += RUTA_PRODUCTS;
                strWWW += RUTA_PRODUCTS_WEB;
                foreach (char cId in strId)
                {
                    strWWW += cId + "/";
                    strDirectory += cId + "\\";
                }
                // Same digit folders as PRODUCT, but the file is the sized variant, such as
                // "123-small_default.jpg" or "123-home_default.jpg".
                strId += "-" + imageBaseName;
            }
            else if (CImagesType.CARRIER == Type)
            {
                strDirectory += RUTA_CARRIER;
                strWWW += RUTA_CARRIER_WEB;
            }
            else if (CImagesType.PRODUCT_LEGACY == Type)
            {
                strDirectory += RUTA_PRODUCTS;
                strWWW += RUTA_PRODUCTS_WEB;
                // Legacy product images sit flat in the product folder and carry the product id
                // first. strProduct "45" and strId "123" give "45-123-small_default.jpg".
                strId = strProduct + "-" + strId + "-" + imageBaseName;
            }
            else
            {
                // Any other type points both paths at the "vacia" placeholder image.
                strDirectory += "\\img\\m\\vacia.jpg";
                strWWW += "/img/m/vacia.jpg";
            }
            // A cached file is used unless blForce is true. Passing true always goes to the
            // download path and refreshes the copy.
            if (System.IO.File.Exists(strDirectory + strId + EXTENSION) && blForce == false)
            {
                // Image.FromFile keeps the file open until the returned image is disposed.
                return Image.FromFile(strDirectory + strId + EXTENSION);
            }
            else
            {
                // Receives the web folder, local folder, id and extension separately, so it can
                // build both the URL and the cache file name.
                return View.Tools.downloadImage(strWWW, strDirectory, strId, EXTENSION);
            }
        }

        public static Image GetImageCategoriasTPV(string strId, CImagesType Type, bool blForce = false, string strProduct = "0")
        {
            // Resolves a category's medium_default image through three steps: the local cache,
            // then HTTP from the shop, then FTP. Each successful download is cached. Returns null
            // when every source fails.
            string strRuta = "";
            string strWWW = "";
            Image img = null;
            // ServicePointManager.SecurityProtocol is process-wide, so this also sets the
            // protocols for every other web request made later in the application.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3
                                           | SecurityProtocolType.Tls
                                           | SecurityProtocolType.Tls11
                                           | SecurityProtocolType.Tls12;
            // Unlike GetImage, this cache sits under the drive root, for example "C:\" +
            // "ValvaVan\" + connection name + "\img\c\".
            strRuta = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Properties.Settings.Default.strIdNombreConexion + RUTA_CATEGORY;
            strWWW = Properties.Settings.Default.strUrlShop + RUTA_CATEGORY_WEB;
            // Id "7" becomes "7-medium_default", which is used for the cache file, the HTTP URL
            // and the FTP URL.
            strId += "-medium_default";
            // blForce true skips the cache even when the file exists.
            if (System.IO.File.Exists(strRuta + strId + EXTENSION) && blForce == false)
            {
                using (FileStream stream = new FileStream(strRuta + strId + EXTENSION, FileMode.Open, FileAccess.Read))
                {
                    img = Image.FromStream(stream);
                    }
            }
            else
            {
                try
                {
                    var strURL = strWWW + strId + EXTENSION;
                    // Any HTTP failure, such as a 404 or a connection error, raises an exception
                    // that the catch turns into null, and the code then moves on to FTP.
                    using (var webResponse = WebRequest.Create(strWWW + strId + EXTENSION).GetResponse())
                    {
                        using (var stream = webResponse.GetResponseStream())
                        {
                            
                            // The folder must exist before Save, which throws on a missing
                            // directory.
                            System.IO.Directory.CreateDirectory(strRuta);
                            
                            img = Image.FromStream(stream);

                            // Saving the download means the next call is served from the cache.
                            img.Save(strRuta + strId + EXTENSION, ImageFormat.Jpeg);
                        }
                    }

                }
                catch (Exception e)
                {
                    img = null;
                }
                // The FTP fallback runs only when the HTTP step produced no image.
                if (img == null)
                {
                    try
                    {

                        System.IO.Directory.CreateDirectory(strRuta);
                        // The FTP address is the configured host plus the FTP route plus the web
                        // category folder, so it matches the shop's layout on the server.
                        string url = "ftp://" + Properties.Settings.Default.strFtpUrl + Properties.Settings.Default.strFtpRoute + RUTA_CATEGORY_WEB + strId + EXTENSION;
                        img = GetImageftpweb(url);
                        String saveUrl = strRuta + strId + EXTENSION;
                        // When GetImageftpweb returns null, this Save throws. The empty catch
                        // swallows it and the method returns null.
                        img.Save(saveUrl, ImageFormat.Jpeg);
                    }
                    catch (Exception exte)
                    {

                    }
                }
            }
            return img;
        }

        /// <summary>
        /// Looks only in the local cache for a product image, with no network access. It tries the
        /// digit-folder name first and then the legacy flat name, and returns null when neither
        /// file exists or on any error.
        /// </summary>
        public static Image GetImageProductosTPVLocal(string strId, string strProduct = "0")
        {

            if (ValvaVan.View.Tools.Prestashop17oSuperior())
            {
                imageBaseName = "home_default";
            }
            Image img = null;

            // A null, empty or "0" image or product id means there is nothing to look up, so null
            // is returned at once.
            if (String.IsNullOrEmpty(strId) || String.IsNullOrEmpty(strProduct) || strId == "0" || strProduct == "0")
            {
                return img;
            }

            try
            {
                char[] charId = strId.ToCharArray();
                // Digit folders joined by backslashes; id "123" gives root + "ValvaVan\" +
                // connection + RUTA_PRODUCTS + "1\2\3".
                String strRuta = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Properties.Settings.Default.strIdNombreConexion + RUTA_PRODUCTS + String.Join("\\", charId);
                // The legacy folder is the product root itself, with no digit subfolders.
                String strLegacyRuta = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Properties.Settings.Default.strIdNombreConexion + RUTA_PRODUCTS; 
                // The leading backslash joins the name to strRuta, which has no trailing separator
                // after the last digit.
                var strDefaultPresta = "\\" + strId + "-" + imageBaseName + EXTENSION; 
                // Legacy name example: product "45", image "123" gives "45-123-home_default.jpg"
                // when the 1.7 check is true.
                var strNamePrestaLegacy = strProduct + "-" + strId + "-" + imageBaseName + EXTENSION;

                //pintar imagen presta Lansato
                if (System.IO.File.Exists(strRuta + strDefaultPresta))
                {
                    using (FileStream stream = new FileStream(strRuta + strDefaultPresta, FileMode.Open, FileAccess.Read))
                    {
                        img = Image.FromStream(stream);
                    }
                }
                else
                {
                    //pintar imagen presta legacy
                    if (System.IO.File.Exists(strLegacyRuta + strNamePrestaLegacy))
                    {
                        using (FileStream stream = new FileStream(strLegacyRuta + strNamePrestaLegacy, FileMode.Open, FileAccess.Read))
                        {
                            img = Image.FromStream(stream);
                        }
                    }
                    else
                    {
                        img = null;
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, so the caller sees null.
                CAppLogAndDebug.writeLine(e.ToString(), true, true);
            }
            return img;
        }

        public static Image GetImageProductosTPVWeb(string strId, string strProduct, string product_name)
        {
            //Quitamos los espacios.
            product_name = System.Text.RegularExpressions.Regex.Replace(product_name, @"\s+", "-");
            if (ValvaVan.View.Tools.Prestashop17oSuperior())
            {
                imageBaseName = "home_default";
            }

            Image img = null;

            // Same guard as the local lookup: missing or "0" ids return null before any request is
            // made.
            if (String.IsNullOrEmpty(strId) || String.IsNullOrEmpty(strProduct) || strId == "0" || strProduct == "0")
            {
                return img;
            }
            char[] charId = strId.ToCharArray();
            // Local targets match GetImageProductosTPVLocal, so images saved here are found there
            // later.
            String strRuta = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Properties.Settings.Default.strIdNombreConexion + RUTA_PRODUCTS + String.Join("\\", charId);
            String strLegacyRuta = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + "ValvaVan\\" + Properties.Settings.Default.strIdNombreConexion + RUTA_PRODUCTS; 
            var strDefaultPresta = "\\" + strId + "-" + imageBaseName + EXTENSION; 
            var strNamePrestaLegacy = strProduct + "-" + strId + "-" + imageBaseName + EXTENSION;

            // Web equivalents joined with "/", for example shop URL + "/img/p/1/2/3" +
            // "/123-home_default.jpg".
            String strWWW = Properties.Settings.Default.strUrlShop + RUTA_PRODUCTS_WEB + String.Join("/", charId);
            String strWWWLegacy = Properties.Settings.Default.strUrlShop + RUTA_PRODUCTS_WEB;
            var strDefaultPrestaWeb = "/" + strId + "-" + imageBaseName + EXTENSION;
            var strNamePrestaLegacyWeb = strProduct + "-" + strId + "-" + imageBaseName + EXTENSION;
            // Kept outside the first try so the second attempt can reuse the same URL.
            var strURL = "";


            try
            {
                // This is a process-wide setting, and the next fallback overwrites it again.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3
                                           | SecurityProtocolType.Tls
                                           | SecurityProtocolType.Tls11
                                           | SecurityProtocolType.Tls12;

                // First attempt: the digit-folder image at the configured shop URL.
                strURL = strWWW + strDefaultPrestaWeb; 
                using (var webResponse = WebRequest.Create(strURL).GetResponse())
                {
                    using (var stream = webResponse.GetResponseStream())
                    {
                        // The folder is created only after the response stream opens, so a failed
                        // request leaves no empty directory.
                        System.IO.Directory.CreateDirectory(strRuta);
                        img = Image.FromStream(stream);
                        img.Save(strRuta + strDefaultPresta, ImageFormat.Jpeg);
                    }
                }
            }
            catch (Exception e)
            {
                //www no valido!
                img = null;
            }
            if (img == null)
            {
                try
                {
                    // Restricts the whole process to TLS 1.2 until another method sets the
                    // protocols again.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    using (var webResponse = WebRequest.Create(strURL.Replace("www.", "")).GetResponse())
                    {
                        using (var stream = webResponse.GetResponseStream())
                        {
                            System.IO.Directory.CreateDirectory(strRuta);
                            img = Image.FromStream(stream);
                            img.Save(strRuta + strDefaultPresta, ImageFormat.Jpeg);
                        }
                    }
                }
                catch (Exception e)
                {
                    //www no valido!
                    img = null;
                }
            }
            // Third attempt: the flat legacy file name on the shop URL.
            if (img == null)
            {
                //www no es valido buscar en legacy
                try
                {
                    using (var webResponse = WebRequest.Create(strWWWLegacy + strNamePrestaLegacyWeb).GetResponse())
                    {
                        using (var stream = webResponse.GetResponseStream())
                        {

                            System.IO.Directory.CreateDirectory(strLegacyRuta);
                            img = Image.FromStream(stream);
                            img.Save(strLegacyRuta + strNamePrestaLegacy, ImageFormat.Jpeg);
                        }
                    }

                }
                catch (Exception e)
                {
                    img = null;
                }
                // Fourth attempt: FTP download of the digit-folder name, using the configured FTP
                // credentials.
                if (img == null)
                {
                    //buscar imagen legacy con protocolo ftp para el nombre imagen Presta lansato
                    try
                    {
                        string url = "";
                        string route = "";
                        // With intLegacy other than 0, url stays empty. WebRequest.Create then
                        // throws, the catch sets img to null, and control reaches the final
                        // fallback.
                        if (Properties.Settings.Default.intLegacy == 0)
                        {
                            url = "ftp://" + Properties.Settings.Default.strFtpUrl + Properties.Settings.Default.strFtpRoute + RUTA_PRODUCTS_WEB + String.Join("/", charId) + strDefaultPrestaWeb;
                            // RUTA_PRODUCTS contains a forward slash, so swapping slashes gives a
                            // path that uses only backslashes for the local save.
                            route = strRuta.Replace("/", "\\");
                        }
                        var request = (FtpWebRequest)WebRequest.Create(url);
                        request.Method = WebRequestMethods.Ftp.DownloadFile;
                        request.Credentials = new NetworkCredential(Properties.Settings.Default.strFtpUsr, Properties.Settings.Default.strFtpPass);
                        using (var response = request.GetResponse())
                        {
                            using (var stream = response.GetResponseStream())
                            {

                                System.IO.Directory.CreateDirectory(route);
                                img = Image.FromStream(stream);
                                img.Save(route + strDefaultPresta, ImageFormat.Jpeg);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        img = null;
                    }

                }

            }
            // Final attempt through GetImageftpweb. intLegacy 0 selects the digit-folder file, and
            // any other value selects the flat legacy file, which is also saved to the legacy
            // folder.
            if (img == null)
            {
                //buscar imagen legacy con protocolo ftp
                string url = "";
                string route = "";
                string nombreArchivo = "";
                if (Properties.Settings.Default.intLegacy == 0)
                {
                    url = "ftp://" + Properties.Settings.Default.strFtpUrl + Properties.Settings.Default.strFtpRoute + RUTA_PRODUCTS_WEB + String.Join("/", charId) + strDefaultPrestaWeb;
                    route = strRuta.Replace("/", "\\");
                    nombreArchivo = strDefaultPresta;
                }
                else
                {
                    url = "ftp://" + Properties.Settings.Default.strFtpUrl + Properties.Settings.Default.strFtpRoute + RUTA_PRODUCTS_WEB + strNamePrestaLegacyWeb;
                    route = strLegacyRuta.Replace("/", "\\");
                    nombreArchivo = strNamePrestaLegacy;
                }
                
                // Unlike the earlier steps, the folder is created before the download, so it is
                // left in place even when the download fails.
                System.IO.Directory.CreateDirectory(route);
                img = GetImageftpweb(url);


                // GetImageftpweb returns null on failure instead of throwing, hence the explicit
                // check before saving.
                if (img != null)
                {
                    img.Save(route + nombreArchivo, ImageFormat.Jpeg);
                }
            }

            return img;
        }

        /// <summary>
        /// Cargar Imágen.
        /// </summary>
        /// <param name="strUrl">Url de la fichero a cargar.</param>
        /// <returns>Imergen a cargar.</returns>
        public static Image OpenImage(string strUrl)
        {
            // Returns null when the file does not exist.
            Image img = null;
            if (System.IO.File.Exists(strUrl))
            {
                using (FileStream stream = new FileStream(strUrl, FileMode.Open, FileAccess.Read))
                {
                    using (Image imgTemp = Image.FromStream(stream))
                    {
                        // The copy into a new Bitmap lets the returned image outlive the stream,
                        // which closes when the using block ends.
                        img = new Bitmap(imgTemp);
                    }
                    stream.Close();
                }
            }
            return img;
        }

        /// <summary>
        /// Método para subir una imagen al ftp
        /// </summary>
        /// <param name="Type">Tipo de imagen</param>
        /// <param name="strUrl">ruta donde se encuantra la imagen</param>
        /// <param name="strId">id de la imagen</param>
        /// <returns></returns>
        public static bool UploadImage(CImagesType Type, string strUrl, string strId)
        {
            // Filled only for products: one entry per nested FTP folder level, so each level can
            // be created in order.
            List<string> lstFolders = new List<string>();

            // Supplies the sizes that FixedSize produces for each upload; only the product branch
            // loads the list here.
            CTamanosImagenes aTamanosImagenes = new CTamanosImagenes();
            string strStoreFtp = "", strStoreLocal = "";
            bool blUploaded;
            // Each branch sets the local cache folder and the FTP folder for the type.
            if (Type == CImagesType.MANUFACTURER)
            {
                strStoreLocal = System.IO.Directory.GetCurrentDirectory() + "\\" + Properties.Settings.Default.strIdNombreConexion + RUTA_MANUFACTURERS;
                strStoreFtp = Properties.Settings.Default.strFtpRoute + RUTA_MANUFACTURERS_WEB;
            }
            else if (Type == CImagesType.SUPPLIER)
            {
                strStoreLocal = System.IO.Directory.GetCurrentDirectory() + "\\" + Properties.Settings.Default.strIdNombreConexion + RUTA_SUPPLIERS;
                strStoreFtp = Properties.Settings.Default.strFtpRoute + RUTA_SUPPLIERS_WEB;
            }
            else if (Type == CImagesType.LANG)
            {
                strStoreLocal = System.IO.Directory.GetCurrentDirectory() + "\\" + Properties.Settings.Default.strIdNombreConexion + RUTA_LANG;
                strStoreFtp = Properties.Settings.Default.strFtpRoute + RUTA_LANG_WEB;
            }
            else if (Type == CImagesType.CATEGORY)
            {
                strStoreLocal = System.IO.Directory.GetCurrentDirectory() + "\\" + Properties.Settings.Default.strIdNombreConexion + Properties.Settings.Default.strIdNombreConexion + RUTA_CATEGORY + strId + EXTENSION;
                strStoreFtp = Properties.Settings.Default.strFtpRoute + RUTA_CATEGORY_WEB;
            }
            else if (Type == CImagesType.PRODUCT)
            {

                List<string> lstCharsID = new List<string>();
                // Loads the product image sizes, which the loops after the upload then resize to.
                aTamanosImagenes.cargarListaProductos();
                for (int i = 0; i < strId.Length; i++)
                {
                    lstCharsID.Add(strId[i].ToString());
                }

                strStoreFtp = Properties.Settings.Default.strFtpRoute + RUTA_PRODUCTS_WEB;
                strStoreLocal = System.IO.Directory.GetCurrentDirectory() + "\\" + Properties.Settings.Default.strIdNombreConexion + RUTA_PRODUCTS;
                // Id "123" produces FTP folders route+"/img/p/1/", route+"/img/p/1/2/" and
                // route+"/img/p/1/2/3/". The last one is the upload folder, and the local path
                // ends in "1\2\3\".
                foreach (string strChar in lstCharsID)
                {
                    strStoreFtp += strChar + "/";
                    strStoreLocal += strChar + "\\";
                    lstFolders.Add(strStoreFtp);
                }
            }
            else if (Type == CImagesType.CARRIER)
            {
                strStoreLocal = System.IO.Directory.GetCurrentDirectory() + "\\" + Properties.Settings.Default.strIdNombreConexion + RUTA_CARRIER;
                strStoreFtp = Properties.Settings.Default.strFtpRoute + RUTA_CARRIER_WEB;
            }
            else
            {
                strStoreLocal = System.IO.Directory.GetCurrentDirectory() + "\\" + Properties.Settings.Default.strIdNombreConexion + RUTA_MANUFACTURERS + strId + EXTENSION;
                strStoreFtp = Properties.Settings.Default.strFtpRoute + RUTA_MANUFACTURERS_WEB;
            }

            // The original is read once into memory, and every resized copy is made from this
            // bitmap.
            Image imgCopia = OpenImage(strUrl);

            // Setup and upload run outside any try, so connection, login or upload failures reach
            // the caller as exceptions.
            using (Limilabs.FTP.Client.Ftp ftp = new Ftp())
            {

                //Si los datos de conexion están definidos modo activo o pasivo.
                if (Properties.Settings.Default.blFtpPassive)
                {
                    // Passive or active data mode comes straight from the settings.
                    ftp.Mode = FtpMode.Passive;
                }
                else
                {
                    ftp.Mode = FtpMode.Active;
                }
                // En caso de certificado autofirmado, se valida con ValidateCertificate
                if (Properties.Settings.Default.blSelfSigned)
                {
                    // Attaching the handler replaces the default certificate check with
                    // ValidateCertificate for this session.
                    ftp.ServerCertificateValidate += new Limilabs.FTP.Client.ServerCertificateValidateEventHandler(ValidateCertificate);
                }
                //Si la conexión es por SSL o conexción normal
                if (!Properties.Settings.Default.blFtpSFTP)
                {
                    // blFtpSFTP selects an implicit SSL connection through ConnectSSL; otherwise a
                    // plain connection is opened.
                    ftp.Connect(Properties.Settings.Default.strFtpUrl, Properties.Settings.Default.intFtpPort);
                }
                else
                {
                    ftp.ConnectSSL(Properties.Settings.Default.strFtpUrl, Properties.Settings.Default.intFtpPort);
                }
                //Si es TLS explícito se autentica con TLS
                if (Properties.Settings.Default.blFtpExplicit)
                {
                    // Explicit TLS upgrades the established control connection, so it must come
                    // after Connect and before Login.
                    ftp.AuthTLS();
                }
                ftp.Login(Properties.Settings.Default.strFtpUsr, Properties.Settings.Default.strFtpPass);

                // Creating the levels from outermost to innermost means each parent exists before
                // its child is created.
                foreach (string strPath in lstFolders)
                {
                    if (!ftp.FolderExists(strPath))
                    {
                        ftp.CreateFolder(strPath);
                    }
                }

                // All uploads below use names relative to this folder.
                ftp.ChangeFolder(strStoreFtp);
                // The original file goes up unchanged as "<id>.jpg".
                ftp.Upload(strId + EXTENSION, strUrl);

                foreach (ps_image_typeDTO ps_imgType in aTamanosImagenes.lstImageTypeDTO)
                {
                    MemoryStream stream = new MemoryStream();
                    // Each size is uploaded from memory as "<id>-<name>.jpg", for example
                    // "123-home_default.jpg", and nothing is written to disk.
                    FixedSize(imgCopia, Convert.ToInt32(ps_imgType.Width), Convert.ToInt32(ps_imgType.Height)).Save(stream, ImageFormat.Jpeg);
                    ftp.Upload(strId + "-" + ps_imgType.Name + EXTENSION, stream.ToArray());
                }

                // Success is judged only by the presence of the original file in the current FTP
                // folder.
                blUploaded = ftp.FileExists(strId + EXTENSION);

                ftp.Close();
            }

            try
            {
                // The local cache copy is written only after a confirmed upload.
                if (blUploaded == true)
                {
                    using (FileStream stream1 = new FileStream(strUrl, FileMode.Open, FileAccess.ReadWrite))
                    {
                        System.IO.Directory.CreateDirectory(strStoreLocal);
                        String strUrlCopia = strStoreLocal + strId + EXTENSION;
                        try
                        {
                            // Saves the original next to its resized versions in the local cache,
                            // so later getters find it without a download.
                            Image.FromStream(stream1).Save(strUrlCopia);
                            foreach (ps_image_typeDTO ps_imgType in aTamanosImagenes.lstImageTypeDTO)
                            {
                                FixedSize(imgCopia, Convert.ToInt32(ps_imgType.Width), Convert.ToInt32(ps_imgType.Height)).Save(strStoreLocal + strId + "-" + ps_imgType.Name + EXTENSION);
                            }
                        }
                        catch (Exception exc)
                        {
                        }

                    }
                }
                else
                {
                    // This exception is caught just below, so a failed upload only shows up as a
                    // false return value.
                    throw new ErrorSubidaFtpException();
                }

            }
            catch (Exception exc)
            {
            }

            return blUploaded;
        }


        /// <summary>
        /// Metodo para validar un certificado
        /// </summary>
        /// <param name="sender">Lo que envia el certificado</param>
        /// <param name="e">Evento que espera el certificado</param>
        public static void ValidateCertificate(object sender, ServerCertificateValidateEventArgs e)
        {
            // Se aceptan solo errores de cadena (certificado autofirmado); el nombre debe coincidir.
            if ((e.SslPolicyErrors & ~SslPolicyErrors.RemoteCertificateChainErrors) == 0)
            {
                // Clearing the chain-error bit leaves zero when there were no errors or only chain
                // errors, as with a self-signed certificate. Any other error, such as a name
                // mismatch or a missing certificate, leads to the rejection below.
                e.IsValid = true;
                return;
            }
            // IsValid false makes the FTP client refuse the connection.
            e.IsValid = false;
        }

        /// <summary>
        /// Método para obtener una imagen por url
        /// </summary>
        /// <param name="uri">Url de la imagen</param>
        /// <returns></returns>
        private static Image GetImageftpweb(string uri)
        {
            // Sets the process-wide protocol list again before the request.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3
                                          | SecurityProtocolType.Tls
                                          | SecurityProtocolType.Tls11
                                          | SecurityProtocolType.Tls12;

            Image img = null;
            try {
                var request = (FtpWebRequest)WebRequest.Create(uri);
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.Credentials = new NetworkCredential(Properties.Settings.Default.strFtpUsr, Properties.Settings.Default.strFtpPass);
                // Uses the same FTP user and password as the Limilabs uploads.
                using (var response = request.GetResponse())
                {
                    using (var stream = response.GetResponseStream())
                    {
                        img = Image.FromStream(stream);
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure, whether network, authentication, missing file or bad image data,
                // comes back as null, and callers check for it.
                img = null;
            }

            return img;
        }

        /// <summary>
        /// método para subir el documento al ftp
        /// </summary>
        /// <param name="ftppath">ruta del servidor</param>
        /// <param name="localpath">ruta local</param>
        /// <param name="fileName">nombre del documento a subir</param>
        /// <returns></returns>
        public static bool subirDocumentoFTP(string ftppath, string localpath, string fileName, bool limpiarCarpetaActual) {
            // Uploads one file to a folder under the FTP route, after clearing that folder.
            // Returns true only when the file is found there after the upload. Any exception
            // returns false.
            bool blUploaded = false;
            // Set only after Login succeeds, so the catch can tell connection or login failures
            // apart from later errors.
            bool conectado = false;
            try
            {
                var conexion = File.OpenRead(localpath);
                using (Limilabs.FTP.Client.Ftp ftp = new Ftp())
                {
                    //Si los datos de conexion están definidos modo activo o pasivo.
                    if (Properties.Settings.Default.blFtpPassive)
                    {
                        ftp.Mode = FtpMode.Passive;
                    }
                    else
                    {
                        ftp.Mode = FtpMode.Active;
                    }
                    // En caso de certificado autofirmado, se valida con ValidateCertificate
                    if (Properties.Settings.Default.blSelfSigned)
                    {
                        ftp.ServerCertificateValidate += new Limilabs.FTP.Client.ServerCertificateValidateEventHandler(ValidateCertificate);
                    }
                    //Si la conexión es por SSL o conexción normal
                    if (!Properties.Settings.Default.blFtpSFTP)
                    {
                        ftp.Connect(Properties.Settings.Default.strFtpUrl, Properties.Settings.Default.intFtpPort);
                    }
                    else
                    {
                        ftp.ConnectSSL(Properties.Settings.Default.strFtpUrl, Properties.Settings.Default.intFtpPort);
                    }
                    //Si es TLS explícito se autentica con TLS
                    if (Properties.Settings.Default.blFtpExplicit)
                    {
                        ftp.AuthTLS();
                    }
                    ftp.Login(Properties.Settings.Default.strFtpUsr, Properties.Settings.Default.strFtpPass);
                    // Everything before this point counts as a login problem for the message in
                    // the catch.
                    conectado = true;
                    // Full server path of the target folder: the configured FTP root plus ftppath.
                    var folders = Properties.Settings.Default.strFtpRoute + ftppath;
                    // View.Tools.checkFolders is called with the session, root, target path and
                    // file name; a false result ends the method without uploading.
                    if (!View.Tools.checkFolders(ftp, Properties.Settings.Default.strFtpRoute, folders, fileName))
                    {
                        return false;
                    }
                    //limpia la carpeta previa
                    String path = ftp.GetCurrentFolder();
                    // The current folder is deleted only when its path contains
                    // "idx/facturas_soportadas". In any other folder the method returns false and
                    // uploads nothing.
                    if (path.Contains("idx/facturas_soportadas"))
                    {
                        // Removes the folder together with everything in it, so the target must be
                        // rebuilt before uploading.
                        ftp.DeleteFolderRecursively(path);
                    }
                    else
                    {
                        return false;
                    }
                    // Going back to the server root lets checkFolders rebuild the deleted folder
                    // from the top; its result is not checked on this second call.
                    ftp.ChangeFolder("/");
                    View.Tools.checkFolders(ftp, Properties.Settings.Default.strFtpRoute, folders, fileName);
                    path = ftp.GetCurrentFolder();
                    // The upload name is fileName in the current folder, and the data comes from
                    // localpath.
                    ftp.Upload(fileName, localpath);
                    // The upload counts as done only when the server reports the file.
                    blUploaded = ftp.FileExists(fileName);
                    ftp.Close();
                }
                return blUploaded;
            }
            catch (Exception e)
            {
                // The login-failure message appears only when the exception happened before Login
                // completed. Later errors return false with no message.
                if (!conectado)
                {
                    // The text is looked up by translation key through a new FormBase, and the
                    // dialog blocks until the user closes it.
                    MessageBox.Show(new View.FormBase().PerformTranslate("PRINCIPAL_LOGIN_FTP_INCORRECTO", SharedServices.Core.Classes.TranslationType.MESSAGES, 0));
                }
                return false;
            }
        }
        #endregion
    }
}
