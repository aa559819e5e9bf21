/*
 * Sends email through Mailgun's HTTP messages API by building one RestSharp POST request per
 * instance. Callers set sender, subject and bodies through properties, add recipients, attachments
 * and variables with the add methods, then call send or sendTemplate to run the request. Each add
 * method and each send puts more parameters on that same request object, so they accumulate over
 * the instance's lifetime. After sending, the outcome is read from SendStatus and LastError.
 */
using System;
using System.Linq;
using RestSharp;
using RestSharp.Authenticators;
using LogidsTools;

namespace CaldaRix.Outils
{
    public class Mailgun
    {
        /// <summary>
        /// Default sender values used until callers override the From properties; with an empty
        /// first name the display name becomes just the last name.
        /// </summary>
        const string _DefaultFromLastName = "Sample Store";
        const string _DefaultFromFirstName = "";
        const string _DefaultFromAddress = "info@sample-store.example";
        
        
        /// <summary>
        /// A single client and request are created in the constructor and reused by every add and
        /// send call.
        /// </summary>
        private RestClient _RestClient;
        private RestRequest _RestRequest;
        private IRestResponse _RestResponse;

        private string _FromFirstName;
        private string _FromLastName;
        private string _FromAddress;
        private string _Subject;
        private string _BodyText;
        private string _BodyHTML;
        private bool _LogEnabled;
        /// <summary>
        /// Stays None until a send runs; Aborted marks an exception raised while sending.
        /// </summary>
        private ResponseStatus _SendStatus;
        private string _LastError;
        private string _TemplateName;

  

        public Mailgun()
        {
            // The base URL comes from application settings; the resource's {domain} segment is
            // filled later from FromDomain.
            _RestClient = new RestClient
            {
                BaseUrl = new Uri(Properties.Settings.Default.MailgunUrl),
                Authenticator = new HttpBasicAuthenticator("api", "YOUR_MAILGUN_API_KEY")
            };
            _RestRequest = new RestRequest();
            _RestRequest.Resource = "{domain}/messages";
            _RestRequest.Method = Method.POST;

            _LogEnabled = false;
            _SendStatus = ResponseStatus.None;
            _FromFirstName = _DefaultFromFirstName;
            _FromLastName = _DefaultFromLastName;
            _FromAddress = _DefaultFromAddress;
            _BodyText = String.Empty;
            _BodyHTML = String.Empty;
            _TemplateName = String.Empty;
        }

        #region PROPRIETE
        public string FromFirstName
        {
            get
            {
                return _FromFirstName;
            }

            set
            {
                _FromFirstName = value;
            }
        }

        public string FromLastName
        {
            get
            {
                return _FromLastName;
            }

            set
            {
                _FromLastName = value;
            }
        }

        public string FromAddress
        {
            get
            {
                return _FromAddress;
            }

            set
            {
                _FromAddress = value;
            }
        }

        /// <summary>
        /// Takes the part after '@' as the sending domain, e.g. "info@sample-store.example" gives
        /// "sample-store.example"; an address with no '@' or with several splits into other than
        /// two parts and yields null.
        /// </summary>
        public string FromDomain
        {
            get
            {
                if (FromAddress != null)
                {
                    var arr = FromAddress.Split('@');
                    if (arr.Length == 2) return arr[1];
                    return null;
                }
                return null;
            }
        }

        public string TemplateName
        {
            get
            {
                return _TemplateName;
            }

            set
            {
                _TemplateName = value;
            }
        }
        #endregion

        #region PUBLIC FONCTIONS

        public void addTo(string address, string firstName = "", string lastName = "")
        {
            _RestRequest.AddParameter("to", getNameAddress(address, (firstName+" "+lastName).Trim()));
        }

        /// <summary>
        /// Each entry of the comma-separated list becomes its own "to" parameter with no display
        /// name.
        /// </summary>
        public void addTo(string addressesToSplit)
        {
            foreach (string value in Chaines.SplitAndTrimCsvToList(addressesToSplit))
            {
                addTo(value, "", "");
            }
        }

        public void addCc(string address, string firstName = "", string lastName = "")
        {
            _RestRequest.AddParameter("cc", getNameAddress(address, (firstName + " " + lastName).Trim()));
        }

        public void addBcc(string address, string firstName = "", string lastName = "")
        {
            _RestRequest.AddParameter("bcc", getNameAddress(address, (firstName + " " + lastName).Trim()));
        }

        public void addAttachment(string filePath)
        {
            _RestRequest.AddFile("attachment", filePath);
        }

        public void addInline(string filePath)
        {
            _RestRequest.AddFile("inline", filePath);
        }

        public void addInlineResourceImage(string resourceImageName)
        {
            var tempPath = System.IO.Path.GetTempPath()+resourceImageName;
            System.Drawing.Image im  = null;
            
            if (im != null)
            {
                var converter = new System.Drawing.ImageConverter();
                var bytes = (byte[])converter.ConvertTo(im, typeof(byte[]));
                if (bytes.Count() > 0)
                {
                    System.IO.File.WriteAllBytes(tempPath, bytes);
                    addInline(tempPath);
                }
            }
        }

        /// <summary>
        /// Adds a one-key JSON object as a header parameter, e.g. ("code", "42") gives {"code":
        /// "42"}; each call adds a separate parameter rather than merging keys.
        /// </summary>
        public void addParameterVariable(string name, string value)
        {
            _RestRequest.AddParameter("h:X-Mailgun-Variables", "{\"" + name + "\": \"" + value + "\"}");
        }
 

        /// <summary>
        /// The two string parameters are not read; the result is true only when a response arrived
        /// and it reports success.
        /// </summary>
        public bool send(string texteDesinscription="", string lienDesinscription="")
        {
            // The domain URL segment is set first so the resource path resolves before the request
            // executes.
            setDomain();
            try
            {
                // RestSharp timeouts are in milliseconds, so this allows 60 seconds.
                _RestRequest.Timeout = 60000;
                _RestRequest.AddParameter("from", getNameAddress(_FromAddress, (_FromFirstName + " " + _FromLastName).Trim()));
                _RestRequest.AddParameter("subject", _Subject);

                // Text and HTML bodies are each added only when not blank, so a message may carry
                // one, both or neither.
                if (!string.IsNullOrWhiteSpace(_BodyText))
                {
                    _RestRequest.AddParameter("text", _BodyText);
                }


                if (!string.IsNullOrWhiteSpace(_BodyHTML))
                {
                    _RestRequest.AddParameter("html", _BodyHTML);
                }

                _RestResponse = _RestClient.Execute(_RestRequest);
                // Completed only means a response was received; an HTTP error status from the
                // service is a failure too, and its description becomes the last error.
                _SendStatus = _RestResponse.ResponseStatus;
                _LastError = _RestResponse.ErrorMessage ?? _RestResponse.StatusDescription;
            }
            catch (Exception ex)
            {
                _LastError = ex.Message;
                _SendStatus = ResponseStatus.Aborted;
            }

            // The status check comes first so that after an exception (Aborted) the response is
            // not consulted.
            return _SendStatus == ResponseStatus.Completed && _RestResponse.IsSuccessful;
        }

        /// <summary>
        /// Sends the stored template name instead of any text or HTML body; sender and subject are
        /// added the same way as in send.
        /// </summary>
        public bool sendTemplate()
        {
            setDomain();
            try
            {
                _RestRequest.Timeout = 60000;
                _RestRequest.AddParameter("from", getNameAddress(_FromAddress, (_FromFirstName + " " + _FromLastName).Trim()));
                _RestRequest.AddParameter("subject", _Subject);

                _RestRequest.AddParameter("template", _TemplateName);


                _RestResponse = _RestClient.Execute(_RestRequest);
                _SendStatus = _RestResponse.ResponseStatus;
                // ErrorMessage takes precedence; the HTTP status description is kept only when
                // RestSharp reports no transport error.
                _LastError = _RestResponse.ErrorMessage ?? _RestResponse.StatusDescription;
            }
            catch (Exception ex)
            {
                _LastError = ex.Message;
                _SendStatus = ResponseStatus.Aborted;
            }

            return _SendStatus == ResponseStatus.Completed && _RestResponse.IsSuccessful;
        }



        public string Subject
        {
            get
            {
                return _Subject;
            }

            set
            {
                _Subject = value;
            }
        }

        public string BodyText
        {
            get
            {
                return _BodyText;
            }

            set
            {
                _BodyText = value;
            }
        }

        public string BodyHTML
        {
            get
            {
                return _BodyHTML;
            }

            set
            {
                _BodyHTML = value;
            }
        }

        public bool LogEnabled
        {
            get
            {
                return _LogEnabled;
            }

            set
            {
                _LogEnabled = value;
            }
        }

        /// <summary>
        /// Read-only; holds the exception message, transport error or status description from the
        /// latest send.
        /// </summary>
        public string LastError
        {
            get
            {
                return _LastError;
            }
        }

        public ResponseStatus SendStatus
        {
            get
            {
                return _SendStatus;
            }
        }
        #endregion

        #region PRIVATE FONCTIONS
        private string getNameAddress(string address, string name = "")
        {
            if (!string.IsNullOrWhiteSpace(name)) return name.Trim() + String.Format(" <{0}>", address);
            return address;
        }

        /// <summary>
        /// Supplies the URL segment that replaces {domain} in the "{domain}/messages" resource.
        /// </summary>
        private void setDomain()
        {
            _RestRequest.AddParameter("domain", FromDomain, ParameterType.UrlSegment);
        }
        #endregion
    }
}
