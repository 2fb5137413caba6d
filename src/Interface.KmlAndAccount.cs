/*
 * Builds a KML document in memory from drawing coordinates, then writes it to disk or passes it to
 * CE_LoadKML, and wraps account, mail, machine-identity and licence-service calls. CE_NewKmlGEDoc
 * or CE_InitKmlDoc starts _docGE and clears _folderGE. The style methods add named styles,
 * CE_AddKmlFolder sets the current folder, and the draw methods convert each drawing point to
 * WGS84 and append a feature to that folder or else to the document root. Features refer to styles
 * by "#" plus the style name, so the names must match. The licence helpers call a web service
 * either directly or through an async call whose completed event sets a flag that
 * WaitForWebMethodCompleted waits on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using SOLLAVO.Properties;
using Google.KML;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace SOLLAVO
{
	public partial class Interface : IManagedInterface
	{
        /// <summary>
        /// Each pair in objCoord is a drawing x, y that UTMtoWGS84 converts because its last
        /// argument is true, and the placemark gets a tessellated line through the points in order.
        /// An odd count makes coords[i + 1] run past the end on the last pass and throw.
        /// </summary>
        public void CE_DrawKmlLineGE(object objCoord, string polygonName, string styleName)
        {			
            CheckUTMGPS();
			double[] coords = (double[])objCoord;
			gePlacemark gePlacemark = new gePlacemark();
			List<geCoordinates> list = new List<geCoordinates>();
			int i = 0;
			double longitude = 0.0;
			double latitude = 0.0;
			for (i = 0; i < coords.Length; i += 2)
			{
				UTMtoWGS84(coords[i], coords[i + 1], ref longitude, ref latitude, true);
				// geCoordinates takes latitude first, then longitude; these line points carry no
				// altitude, unlike the polygon and point ones.
				list.Add(new geCoordinates(new geAngle90(latitude), new geAngle180(longitude)));
			}
			geLineString geLineString = new geLineString(list);
			geLineString.Tessellate = true;
			gePlacemark.Geometry = geLineString;
			// The '#' makes the URL point at a style inside this document, one added under the
			// same name by a CE_AddNewKml style method.
			gePlacemark.StyleUrl = "#" + styleName;
			gePlacemark.Name = polygonName;
			// Features go into the folder made by the last CE_AddKmlFolder, or into the document
			// root when no folder has been made since the document was started.
			if (_folderGE != null)
			{
				_folderGE.Features.Add(gePlacemark);
			}
			else
			{
				_docGE.Features.Add(gePlacemark);
			}
		}

		/// <summary>
		/// Converts points as CE_DrawKmlLineGE does, but they form the outer ring of one
		/// tessellated polygon at altitude 0; the ring is used as given, with no closing point
		/// added.
		/// </summary>
		public void CE_DrawKmlPolygonGE(object objCoord, string polygonName, string styleName)
		{
			CheckUTMGPS();
			double[] coords = (double[])objCoord;
			gePlacemark gePlacemark = new gePlacemark();
			List<geCoordinates> list = new List<geCoordinates>();
			int i = 0;
			double longitude = 0.0;
			double latitude = 0.0;
			for (i = 0; i < coords.Length; i += 2)
			{
				UTMtoWGS84(coords[i], coords[i + 1], ref longitude, ref latitude, true);
				list.Add(new geCoordinates(new geAngle90(latitude), new geAngle180(longitude), 0f));
			}
			gePolygon gePolygon = new gePolygon(new geOuterBoundaryIs(new geLinearRing(list)));
			gePolygon.Tessellate = true;
			gePlacemark.Geometry = gePolygon;
			gePlacemark.StyleUrl = "#" + styleName;
			gePlacemark.Name = polygonName;
			if (_folderGE != null)
			{
				_folderGE.Features.Add(gePlacemark);
			}
			else
			{
				_docGE.Features.Add(gePlacemark);
			}
		}

		/// <summary>
		/// Only the first pair of objCoord is used; the point gets altitude 0 and carries
		/// pointDescription.
		/// </summary>
		public void CE_DrawKmlPointGE(object objCoord, string pointName, string pointDescription, string styleName)
		{
			CheckUTMGPS();
			double[] coords = (double[])objCoord;
			gePlacemark gePlacemark = new gePlacemark();
			double longitude = 0.0;
			double latitude = 0.0;
			UTMtoWGS84(coords[0], coords[1], ref longitude, ref latitude, true);
			geCoordinates coordinates = new geCoordinates(new geAngle90(latitude), new geAngle180(longitude), 0f);
			gePoint geometry = new gePoint(coordinates);
			gePlacemark.Geometry = geometry;
			gePlacemark.StyleUrl = "#" + styleName;
			gePlacemark.Name = pointName;
			gePlacemark.Description = pointDescription;
			if (_folderGE != null)
			{
				_folderGE.Features.Add(gePlacemark);
			}
			else
			{
				_docGE.Features.Add(gePlacemark);
			}
		}

		/// <summary>
		/// The box comes from the drawing corners (xminUTM, yminUTM) and (xmaxUTM, ymaxUTM) through
		/// CE_UTMtoWGS84Array, which returns { longitude, latitude }, so index 1 gives north and
		/// south and index 0 gives east and west. rotation goes to the box as an angle. alfa must
		/// be 0 to 255, or Color.FromArgb throws, and becomes the alpha of a white colour, so it
		/// sets only the overlay's opacity.
		/// </summary>
		public void CE_DrawKmlImageGE(string imageFileName, string imageName, string description, double xminUTM, double yminUTM, double xmaxUTM, double ymaxUTM, int alfa, double rotation)
		{
			CheckUTMGPS();
			double[] lowerLeft = CE_UTMtoWGS84Array(xminUTM, yminUTM, true);
			double[] upperRight = CE_UTMtoWGS84Array(xmaxUTM, ymaxUTM, true);
			double north = upperRight[1];
			double south = lowerLeft[1];
			double east = upperRight[0];
			double west = lowerLeft[0];
			geGroundOverlay geGroundOverlay = new geGroundOverlay(new geGroundOverlay.geLatLonBox(new geAngle90(north), new geAngle90(south), new geAngle180(east), new geAngle180(west), new geAngle180(rotation)));
			geGroundOverlay.Name = imageName;
			geGroundOverlay.Description = description;
			geGroundOverlay.Icon = new geIcon(imageFileName);
			geGroundOverlay.SysColor = default(geColor);
			geGroundOverlay.SysColor.SysColor = Color.FromArgb(alfa, 255, 255, 255);
			if (_folderGE != null)
			{
				_folderGE.Features.Add(geGroundOverlay);
			}
			else
			{
				_docGE.Features.Add(geGroundOverlay);
			}
		}

		/// <summary>
		/// Each call adds a new folder to the document root and makes it the current target, so
		/// folders are never nested and earlier folders stop receiving features. _docGE must
		/// already exist.
		/// </summary>
		public void CE_AddKmlFolder(string folderName)
		{
			_folderGE = new geFolder();
			_folderGE.Name = folderName;
			_docGE.Features.Add(_folderGE);
		}

		/// <summary>
		/// Starts a fresh document, dropping any earlier one with its styles and features, and
		/// clears the current folder so later features go to the root. CE_NewKmlGEDoc does the same
		/// without a description.
		/// </summary>
		public void CE_InitKmlDoc(string docName, string description)
		{
			_docGE = new geDocument();
			_docGE.Name = docName;
			_docGE.Description = description;
			_folderGE = null;
		}

		/// <summary>
		/// A style for labels only: icon scale 0 leaves just the label. The colour goes to
		/// Color.FromArgb as alpha (pointTag), red, green, blue, and each value must lie in 0 to
		/// 255.
		/// </summary>
		public void CE_AddNewKmlLabelStyle(string styleName, int pointTagR, int pointTagG, int pointTagB, int pointTag, double scaleTag)
		{
			geStyle geStyle = new geStyle(styleName);
			geStyle.IconStyle = new geIconStyle();
			geStyle.IconStyle.Scale = 0f;
			geStyle.LabelStyle = new geLabelStyle();
			geStyle.LabelStyle.Color.SysColor = Color.FromArgb(pointTag, pointTagR, pointTagG, pointTagB);
			geStyle.LabelStyle.Scale = (float)scaleTag;
			_docGE.StyleSelectors.Add(geStyle);
		}

		public void CE_NewKmlGEDoc(string docName)
		{
			_docGE = new geDocument();
			_docGE.Name = docName;
			_folderGE = null;
		}

        /// <summary>
        /// A line style with linA as alpha and widthPixels cast to float. It lives in the current
        /// document's StyleSelectors, so starting a new document loses it.
        /// </summary>
        public void CE_AddNewKmlGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels)
        {
            Google.KML.geStyle geStyle = new Google.KML.geStyle(styleName);
            geStyle.LineStyle = new geLineStyle();
            geStyle.LineStyle.Color.SysColor = Color.FromArgb(linA, linR, linG, linB);
            geStyle.LineStyle.Width = (float)widthPixels;
            _docGE.StyleSelectors.Add(geStyle);
        }

        /// <summary>
        /// Line style plus polygon style: any non-zero fillPolygon or outlinePolygon, such as 1 or
        /// -1, switches that part on, and 0 switches it off.
        /// </summary>
        public void CE_AddNewKmlPolygonGEStyle(string styleName, int linR, int linG, int linB, int linA, double widthPixels, int polR, int polG, int polB, int polA, int fillPolygon, int outlinePolygon)
        {
            Google.KML.geStyle geStyle = new Google.KML.geStyle(styleName);
            geStyle.LineStyle = new geLineStyle();
            geStyle.LineStyle.Color.SysColor = Color.FromArgb(linA, linR, linG, linB);
            geStyle.LineStyle.Width = (float)widthPixels;
            geStyle.PolyStyle = new gePolyStyle();
            geStyle.PolyStyle.Fill = fillPolygon != 0;
            geStyle.PolyStyle.Outline = outlinePolygon != 0;
            geStyle.PolyStyle.Color.SysColor = Color.FromArgb(polA, polR, polG, polB);
            _docGE.StyleSelectors.Add(geStyle);
        }

        /// <summary>
        /// An icon style tinted by pointA, pointR, pointG, pointB and scaled by scale, with the
        /// image at iconLink, together with a label style as in CE_AddNewKmlLabelStyle but keeping
        /// the icon.
        /// </summary>
        public void CE_AddNewKmlPointGEStyle(string styleName, int pointR, int pointG, int pointB, int pointA, double scale, int pointTagR, int pointTagG, int pointTagB, int pointTag, double scaleTag, string iconLink)
        {
            Google.KML.geStyle geStyle = new Google.KML.geStyle(styleName);
            geStyle.IconStyle = new geIconStyle();
            geStyle.IconStyle.Color.SysColor = Color.FromArgb(pointA, pointR, pointG, pointB);
            geStyle.IconStyle.Icon = new geIcon(iconLink);
            geStyle.IconStyle.Scale = (float)scale;
            geStyle.IconStyle.HotSpot.x = 15.5;
            geStyle.IconStyle.HotSpot.y = 15.5;
            geStyle.LabelStyle = new geLabelStyle();
            geStyle.LabelStyle.Color.SysColor = Color.FromArgb(pointTag, pointTagR, pointTagG, pointTagB);
            geStyle.LabelStyle.Scale = (float)scaleTag;
            _docGE.StyleSelectors.Add(geStyle);
        }

        /// <summary>
        /// Writes the serialized document as KML whatever the extension, overwriting fileName;
        /// exceptions from serializing or writing reach the caller.
        /// </summary>
        public void CE_WriteKmlFile(string fileName)
        {
            geKML geKML = new geKML(_docGE);
            File.WriteAllBytes(fileName, geKML.ToKML());
        }

        /// <summary>
        /// Serializes the document, decodes the bytes as UTF-8 and removes each exact occurrence of
        /// an empty Line element before passing the text to CE_LoadKML. Returns true only when
        /// CE_LoadKML returns 1, and false when there is no document.
        /// </summary>
        public bool CE_LoadKmlDocGE()
		{
			if (_docGE == null)
			{
				return false;
			}
			geKML geKML = new geKML(_docGE);
			byte[] bytes = geKML.ToKML();
			string @string = new UTF8Encoding().GetString(bytes);
			@string = @string.Replace("<Line><extrude>0</extrude></Line>", "");
			if (CE_LoadKML(@string) != 1)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns 1 when written, and 0 when there is no document or the write throws.
		/// </summary>
		public int CE_WriteKmlDocToFile(string filePath)
		{
			if (_docGE == null)
			{
				return 0;
			}
			geKML geKML = new geKML(_docGE);
			byte[] bytes = geKML.ToKML();
			// The bytes from the line above are replaced here: a path ending in ".kml" gets KML
			// and any other path gets KMZ. The test is case-sensitive, so "out.KML" gets KMZ
			// bytes.
			bytes = ((!filePath.EndsWith(".kml")) ? geKML.ToKMZ() : geKML.ToKML());
			try
			{
				File.WriteAllBytes(filePath, bytes);
			}
			catch
			{
				return 0;
			}
			return 1;
		}

		/// <summary>
		/// When no process named googleearth is running, startGE must succeed or 0 is returned. The
		/// file is then started through Process.Start; a failure there is swallowed and 1 is still
		/// returned.
		/// </summary>
		public int CE_RunGEFile(string filePath)
		{
			Process[] processesByName = Process.GetProcessesByName("googleearth");
			if (processesByName == null || processesByName.Length == 0)
			{
				if (!startGE())
				{
					return 0;
				}
			}
			try
			{
				Process.Start(filePath);
			}
			catch
			{
			}
			return 1;
		}

		/// <summary>
		/// Reads InstallLocation under the current user's Google Earth Pro key and appends
		/// myplaces.kml directly, so the stored path must end with a separator. Without that key,
		/// the plug-in key gives a path ending in client\GoogleEarth.exe. Returns "" when neither
		/// key exists, and the selection methods report "" as no data source.
		/// </summary>
		[ComVisible(true)]
		public string CE_GetDefaultGEKmlFileName()
		{
			string result = "";
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Google\\Google Earth Pro");
			if (registryKey != null)
			{
				result = (string)registryKey.GetValue("InstallLocation") + "myplaces.kml";
			}
			else
			{
				RegistryKey registryKey2 = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Google\\GEPlugin");
				if (registryKey2 != null)
				{
					result = (string)registryKey2.GetValue("InstallLocation") + "client\\GoogleEarth.exe";
				}
			}
			return result;
		}

        [ComVisible(true)]
        public double[] CE_SelectGEPoly(string frmTitle, int OpenPoly, int intHwnd)
		{
			string kmlFile = CE_GetDefaultGEKmlFileName();
			if (string.IsNullOrEmpty(kmlFile))
			{
				MessageBox.Show(Functions.GetTranslatedMessage(371, "Select Data Source"), Resources.MAINPRODUCTLNAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return null;
			}
			// OpenPoly 0 and 1 set the second and third constructor flags in turn; any other value
			// leaves both false.
			frmKmlTree frmKmlTree = new frmKmlTree(kmlFile, OpenPoly == 0, OpenPoly == 1, false, false, false, true, this, true, true, true, 1);
			frmKmlTree.Text = frmTitle;
			if (intHwnd == -1)
			{
				frmKmlTree.TopMost = true;
				frmKmlTree.BringToFront();
				frmKmlTree.ShowDialog();
			}
			else
			{
				// Control.FromHandle returns a control only for a window made by Windows Forms in
				// this process, else null, and ShowDialog(null) then shows the dialog without an
				// owner.
				IWin32Window owner = Control.FromHandle(new IntPtr(intHwnd));
				frmKmlTree.ShowDialog(owner);
			}
			// Vertices is read after the dialog closes, whatever the dialog result.
			return frmKmlTree.Vertices;
		}

		/// <summary>
		/// Each int flag counts as true when non-zero. Returns the form's LispString after the
		/// dialog closes, or "" when no default file is found.
		/// </summary>
		[ComVisible(true)]
		public string CE_SelectGEPlacemark(string frmTitle, int Poly, int OpenPoly, int ReadPoint, int CalcPolyElevations, int CalcPMElevations, int ElevationZero, int intHwnd, int setGeoRefParams, int selectSingleObject)
		{
			string kmlFile = CE_GetDefaultGEKmlFileName();
			if (string.IsNullOrEmpty(kmlFile))
			{
				MessageBox.Show(Functions.GetTranslatedMessage(371, "Select Data Source"), Resources.MAINPRODUCTLNAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return "";
			}
			bool pPoly = Poly != 0;
			bool pOpenPoly = OpenPoly != 0;
			bool pReadPoint = ReadPoint != 0;
			bool pCalcPolyElevations = CalcPolyElevations != 0;
			bool pCalcPMElevations = CalcPMElevations != 0;
			bool pElevationZero = ElevationZero != 0;
			bool setGeoRefParams2 = setGeoRefParams != 0;
			bool selectSingleObject2 = selectSingleObject != 0;
			frmKmlTree frmKmlTree = new frmKmlTree(kmlFile, pPoly, pOpenPoly, pReadPoint, pCalcPolyElevations, pCalcPMElevations, pElevationZero, this, setGeoRefParams2, selectSingleObject2, false, 1);
			frmKmlTree.Text = frmTitle;
			if (intHwnd == -1)
			{
				frmKmlTree.TopMost = true;
				frmKmlTree.BringToFront();
				frmKmlTree.ShowDialog();
			}
			else
			{
				// A hidden frmWrapper, shown with the host window as its owner, serves as the
				// dialog's owner and is closed once the dialog returns.
				Form form = new frmWrapper();
				form.Show(GetAcadWindow(intHwnd));
				form.Visible = false;
				frmKmlTree.ShowDialog(form);
				form.Close();
			}
			return frmKmlTree.LispString;
		}

		/// <summary>
		/// Triple DES in ECB mode with PKCS7 padding over the ASCII bytes of data, returned as
		/// Base64; Decrypt reverses it with the same key.
		/// </summary>
		public static string Encrypt(string data)
		{
			TripleDESCryptoServiceProvider tripleDESCryptoServiceProvider = new TripleDESCryptoServiceProvider();
			tripleDESCryptoServiceProvider.Mode = CipherMode.ECB;
			tripleDESCryptoServiceProvider.Key = Encoding.ASCII.GetBytes("CHANGE_ME_24_BYTE_KEY_00");
			tripleDESCryptoServiceProvider.Padding = PaddingMode.PKCS7;
			ICryptoTransform cryptoTransform = tripleDESCryptoServiceProvider.CreateEncryptor();
			byte[] bytes = Encoding.ASCII.GetBytes(data);
			return Convert.ToBase64String(cryptoTransform.TransformFinalBlock(bytes, 0, bytes.Length));
		}

		public static string Decrypt(string data)
		{
			TripleDESCryptoServiceProvider tripleDESCryptoServiceProvider = new TripleDESCryptoServiceProvider();
			tripleDESCryptoServiceProvider.Mode = CipherMode.ECB;
			tripleDESCryptoServiceProvider.Key = Encoding.ASCII.GetBytes("CHANGE_ME_24_BYTE_KEY_00");
			tripleDESCryptoServiceProvider.Padding = PaddingMode.PKCS7;
			ICryptoTransform cryptoTransform = tripleDESCryptoServiceProvider.CreateDecryptor();
			// Spaces are turned into '+' first, since '+' is a Base64 character and a space is
			// not; the plain bytes are read as UTF-8, which matches ASCII text from Encrypt.
			byte[] array = Convert.FromBase64String(data.Replace(" ", "+"));
			return Encoding.UTF8.GetString(cryptoTransform.TransformFinalBlock(array, 0, array.Length));
		}

        /// <summary>
        /// Returns 0 with a message when no network is available, 0 when the login dialog closes
        /// with anything but OK, and 1 otherwise. With -1 there is no host window, so a blank
        /// topmost form owns the message and the dialog is shown topmost without an owner.
        /// </summary>
        [ComVisible(true)]
        public int CE_AccountLogIn(int intHwnd)
		{
			IWin32Window win32Window = null;
			if (intHwnd == -1)
			{
				win32Window = new Form
                {
                    TopMost = true
                };
            }
			else
			{
				win32Window = GetAcadWindow(intHwnd);
			}
			if (!NetworkInterface.GetIsNetworkAvailable())
			{
				MessageBox.Show(win32Window, Functions.GetTranslatedMessage(1380, "No internet connection"), Resources.MAINPRODUCTLNAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return 0;
			}
			frmAccountLogIn frmAccountLogIn = new frmAccountLogIn();
			if (intHwnd == -1)
			{
				frmAccountLogIn.TopMost = true;
				frmAccountLogIn.BringToFront();
				frmAccountLogIn.ShowDialog();
			}
			else
			{
				frmAccountLogIn.ShowDialog(win32Window);
			}
			if (frmAccountLogIn.DialogResult != DialogResult.OK)
			{
				return 0;
			}
			return 1;
		}

		public static bool ValidateEmail(string sEmail)
		{
			Regex regex = new Regex("[a-zA-Z0-9.!#$%&'*+/=?^_`{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*");
			Match match = regex.Match(sEmail);
			if (match.Success && match.Value.Equals(sEmail))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// An empty or null fromEmail becomes no_reply@ plus the product name plus .com. The
		/// message is plain text, sent over SMTP on port 587 with each attachment as an octet
		/// stream. Any exception gives false, a bad address or a null attachments list included.
		/// </summary>
		public static bool SendMail(string fromEmail, string toEmail, string subject, string messageInfo, List<string> attachments)
		{
			if (string.IsNullOrEmpty(fromEmail))
			{
				fromEmail = "no_reply@" + Resources.MAINPRODUCTLNAME + ".com";
			}
			try
			{
				MailMessage mailMessage = new MailMessage();
				SmtpClient smtpClient = new SmtpClient("smtp.sendgrid.net");
				mailMessage.From = new MailAddress(fromEmail);
				mailMessage.To.Add(toEmail);
				mailMessage.Subject = subject;
				mailMessage.Body = messageInfo;
				mailMessage.IsBodyHtml = false;
				smtpClient.Port = 587;
				smtpClient.Credentials = new NetworkCredential("apikey-" + Resources.MAINPRODUCTLNAME + ".com", "YOUR_SENDGRID_API_KEY");
				if (attachments.Count > 0)
				{
					foreach (string attachmentFile in attachments)
					{
						Attachment attachment = new Attachment(attachmentFile, MediaTypeNames.Application.Octet);
						mailMessage.Attachments.Add(attachment);
					}
				}
				smtpClient.Send(mailMessage);
				return true;
			}
			catch
			{
			}
			return false;
		}

		private string getVolumeSerial(string drive)
		{
			// drive is a letter without a colon: "C" selects the disk whose DeviceID is "C:".
			ManagementObject managementObject = new ManagementObject("win32_logicaldisk.deviceid=\"" + drive + ":\"");
			managementObject.Get();
			string result = managementObject["VolumeSerialNumber"].ToString();
			managementObject.Dispose();
			return result;
		}

		private string getCPUID()
		{
			string text = "";
			ManagementClass managementClass = new ManagementClass("Win32_processor");
			// Only the first processor instance is read, because the loop breaks after it; "" is
			// returned when there is none.
			foreach (ManagementObject instance in managementClass.GetInstances())
			{
				if (string.IsNullOrEmpty(text))
				{
					text = instance.Properties["processorID"].Value.ToString();
					break;
				}
			}
			return text;
		}

		private static string getUniqueID()
		{
			// The physical address of the first interface that is up, as hex digits without
			// separators, or null when no interface is up.
			return NetworkInterface.GetAllNetworkInterfaces().Where((NetworkInterface nic) => nic.OperationalStatus == OperationalStatus.Up).Select((NetworkInterface nic) => nic.GetPhysicalAddress().ToString()).FirstOrDefault();
		}

		/// <summary>
		/// On success, returns the evaluation days left (0 or more), sets m_Features to 15 and sets
		/// m_evalDays to that count. Returns -21 when no network is available, -22 when no computer
		/// id is found, and otherwise the service's negative code with m_Features 0 and m_evalDays
		/// -1. An owner and messages exist only when verbose is non-zero.
		/// </summary>
		private int CheckDemoLicense(int Hwnd, int verbose)
		{
			IWin32Window owner = null;
			if (verbose != 0)
			{
				if (Hwnd == -1)
				{
					owner = new Form
                    {
                        TopMost = true
                    };
                }
				else
				{
					owner = GetAcadWindow(Hwnd);
				}
			}
			if (!NetworkInterface.GetIsNetworkAvailable())
			{
				CloseWaitFrm();
				if (verbose != 0)
				{
					MessageBox.Show(owner, Functions.GetTranslatedMessage(1411, "A connection to the internet is futal to validate the license.\nPlease make sure you have internet connection."), Functions.GetTranslatedMessage(231, "License Requested"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				m_Features = 0;
				// m_evalDays is left unchanged on this path.
				return -21;
			}
			LicenseService.LicenseServiceClass licenseServiceClass = new LicenseService.LicenseServiceClass();
            licenseServiceClass.Timeout = -1;
			string computerID = GetComputerID(ref licenseServiceClass);
			if (string.IsNullOrEmpty(computerID))
			{
				CloseWaitFrm();
				if (verbose != 0)
				{
					MessageBox.Show(owner, Functions.GetTranslatedMessage(1876, "Network connectivity, or other processes, such as anti-virus, are preventing license validation.\nPlease check your network connection before retrying."), Functions.GetTranslatedMessage(231, "License Requested"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				// Neither m_Features nor m_evalDays changes here.
				return -22;
			}
			// The service is asked about the computer id joined to the major version: "ABC" with
			// version 5 gives "ABC-5".
			int num = licenseServiceClass.CheckDemoLicense(computerID + "-" + m_Version.Major);
			if (num >= 0)
			{
				m_Features = 15;
				m_evalDays = num;
				return num;
			}
			m_Features = 0;
			m_evalDays = -1;
			if (verbose != 0)
			{
				CloseWaitFrm();
				switch (num)
				{
				case -23:
					MessageBox.Show(owner, Functions.GetTranslatedMessage(1406, "This computer was not authorized for use."), Functions.GetTranslatedMessage(231, "License Requested"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					break;
				case -25:
					MessageBox.Show(owner, Functions.GetTranslatedMessage(1407, "The maximum number of demo days has been reached."), Functions.GetTranslatedMessage(231, "License Requested"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// Set only when verbose is non-zero, so a silent call leaves m_evalDays at -1
					// after -25.
					m_evalDays = 0;
					break;
				case -24:
					MessageBox.Show(owner, Functions.GetTranslatedMessage(1408, "This version is only valid for the beta testing period."), Functions.GetTranslatedMessage(231, "License Requested"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					break;
				case -6:
					MessageBox.Show(owner, Functions.GetTranslatedMessage(1409, "This computer has registered for the maximum number permitted."), Functions.GetTranslatedMessage(231, "License Requested"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					break;
				default:
					MessageBox.Show(owner, Functions.GetTranslatedMessage(1410, "Failed to validate the demo license, please reinstall to try again."), Functions.GetTranslatedMessage(231, "License Requested"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					break;
				}
			}
			return num;
		}

        /// <summary>
        /// Synchronous mode pumps pending window messages and calls the service directly, with no
        /// cancel check, unlike the other WS helpers. Async mode starts the call, records the
        /// result in the completed handler and waits on the flag. The wait's result is not checked,
        /// so 0 comes back when the handler has not run.
        /// </summary>
        public static int WSGetOrderFeatures(ref LicenseService.LicenseServiceClass ls, string accessKey, int programID, bool async = false)
        {
            int features = 0;
            if (!async)
            {
                Application.DoEvents();
                return ls.GetOrderFeatures(accessKey, programID);
            }
            ls.GetOrderFeaturesAsync(accessKey, programID);
            bool methodCompleted = false;
            // The anonymous method captures methodCompleted and features, so the flag it sets is
            // the same variable that WaitForWebMethodCompleted watches by ref.
            ls.GetOrderFeaturesCompleted += delegate (object sender, LicenseService.GetOrderFeaturesCompletedEventArgs e)
            {
                methodCompleted = true;
                features = e.Result;
            };
            WaitForWebMethodCompleted(ref methodCompleted);
            return features;
        }

        /// <summary>
        /// Returns false, with slastCheckedDate "", when the wait form was cancelled before the
        /// synchronous call or when the async wait fails. A lambda cannot use an out parameter, so
        /// the handler fills sres, which is copied out after the wait.
        /// </summary>
        public static bool WSGetOrderLastCheckedDate(ref LicenseService.LicenseServiceClass ls, string accessKey, int programID, out string slastCheckedDate, bool async = false)
        {
            string sres = slastCheckedDate = "";
            if (!async)
            {
                Application.DoEvents();
                if (!IsWaitFrmCanceled())
                {
                    slastCheckedDate = ls.GetOrderLastCheckedDate(accessKey, programID);
                    return true;
                }
                return false;
            }
            ls.GetOrderLastCheckedDateAsync(accessKey, programID);
            bool methodCompleted = false;
            ls.GetOrderLastCheckedDateCompleted += delegate (object sender, LicenseService.GetOrderLastCheckedDateCompletedEventArgs e)
            {
                methodCompleted = true;
                sres = e.Result;
            };
            if (!WaitForWebMethodCompleted(ref methodCompleted))
            {
                return false;
            }
            slastCheckedDate = sres;
            return true;
        }

        /// <summary>
        /// Returns "" when the wait form was cancelled or the async wait fails, so an empty result
        /// does not tell these cases apart from an empty address.
        /// </summary>
        public static string WSGetUserEmail(ref LicenseService.LicenseServiceClass ls, string accessKey, bool async = false)
        {
            if (!async)
            {
                Application.DoEvents();
                if (IsWaitFrmCanceled())
                {
                    return "";
                }
                return ls.GetUserEmail(accessKey);
            }
            ls.GetUserEmailAsync(accessKey);
            bool methodCompleted = false;
            string email = "";
            ls.GetUserEmailCompleted += delegate (object sender, LicenseService.GetUserEmailCompletedEventArgs e)
            {
                methodCompleted = true;
                email = e.Result;
            };
            if (!WaitForWebMethodCompleted(ref methodCompleted))
            {
                return "";
            }
            return email;
        }

        /// <summary>
        /// Follows WSGetUserEmail: "" on cancel or on a failed wait.
        /// </summary>
        public static string WSGetInvoiceID(ref LicenseService.LicenseServiceClass ls, string accessKey, int programID, bool async = false)
        {
            if (!async)
            {
                Application.DoEvents();
                if (IsWaitFrmCanceled())
                {
                    return "";
                }
                return ls.GetInvoiceID(accessKey, programID);
            }
            ls.GetInvoiceIDAsync(accessKey, programID);
            bool methodCompleted = false;
            string invoiceID = "";
            ls.GetInvoiceIDCompleted += delegate (object sender, LicenseService.GetInvoiceIDCompletedEventArgs e)
            {
                methodCompleted = true;
                invoiceID = e.Result;
            };
            if (!WaitForWebMethodCompleted(ref methodCompleted))
            {
                return "";
            }
            return invoiceID;
        }

        /// <summary>
        /// Follows WSGetOrderLastCheckedDate: false on cancel or on a failed wait, with
        /// numberOfLicenses 0. The handler writes n, which is copied to the out parameter only
        /// after a successful wait.
        /// </summary>
        public static bool WSGetNumberOfLicenses(ref LicenseService.LicenseServiceClass ls, string accessKey, int programID, out int numberOfLicenses, bool async = false)
        {
            int n = numberOfLicenses = 0;
            if (!async)
            {
                Application.DoEvents();
                if (!IsWaitFrmCanceled())
                {
                    numberOfLicenses = ls.GetNumberOfLicenses(accessKey, programID);
                    return true;
                }
                return false;
            }
            ls.GetNumberOfLicensesAsync(accessKey, programID);
            bool methodCompleted = false;
            ls.GetNumberOfLicensesCompleted += delegate (object sender, LicenseService.GetNumberOfLicensesCompletedEventArgs e)
            {
                methodCompleted = true;
                n = e.Result;
            };
            if (!WaitForWebMethodCompleted(ref methodCompleted))
            {
                return false;
            }
            numberOfLicenses = n;
            return true;
        }
    }
}
