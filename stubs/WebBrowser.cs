// Stand-in for the WebBrowser control of System.Windows.Forms and its HTML document types,
// compiled into the program only in builds not made on Windows (see WebBrowser.csproj): Mono's own
// control has no browser engine on Debian, so it loads nothing and fires nothing. A Windows build
// uses the real control with the same Form1. Only the members that Form1 calls are here.
//
// It does a browser's work plainly: HTTP GET and POST through the default proxy (http_proxy),
// with the cookies kept across requests; pages decoded by their charset (Shift_JIS where none is
// given), parsed with HtmlAgilityPack, and forms submitted as a browser submits them, encoded the
// same way. Each page is shown as its text, with every form field as a control bound to its
// element and every submit button as a button that submits. DocumentCompleted is raised on the
// window's thread after each load, a failed one too (with an error page).
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using HtmlAgilityPack;

namespace System.Windows.Forms
{
    /// <summary>
    /// Types that imitate the WinForms browser control, its document, its elements and their
    /// collection, where a Panel lists the page's text and form controls in place of a rendered
    /// page; unlike the real control, no script runs and no frame or window is opened.
    /// </summary>
    internal delegate void WebBrowserDocumentCompletedEventHandler(object sender, WebBrowserDocumentCompletedEventArgs e);

    internal class WebBrowserDocumentCompletedEventArgs : EventArgs
    {
        private readonly Uri url;

        public WebBrowserDocumentCompletedEventArgs(Uri url)
        {
            this.url = url;
        }

        public Uri Url
        {
            get { return url; }
        }
    }

    internal class WebBrowser : Panel
    {
        private readonly CookieContainer cookies = new CookieContainer();
        private readonly FlowLayoutPanel page = new FlowLayoutPanel();
        private int navigation;
        private Uri url;
        private string documentText = "";
        private HtmlDocument document;

        public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;

        public WebBrowser()
        {
            BorderStyle = BorderStyle.Fixed3D;
            page.Dock = DockStyle.Fill;
            page.AutoScroll = true;
            page.BackColor = Color.White;
            page.FlowDirection = FlowDirection.TopDown;
            page.WrapContents = false;
            Controls.Add(page);
        }

        /// <summary>
        /// Read-only in this stub, whereas setting Url on the WinForms control starts a navigation.
        /// </summary>
        public Uri Url
        {
            get { return url; }
        }

        /// <summary>
        /// Read-only in this stub, whereas setting DocumentText on the WinForms control loads the
        /// given HTML as the page.
        /// </summary>
        public string DocumentText
        {
            get { return documentText; }
        }

        public HtmlDocument Document
        {
            get { return document; }
        }

        public void Navigate(string urlString)
        {
            Navigate(urlString, null, null, null);
        }

        /// <summary>
        /// The targetFrameName argument is ignored, and only a Referer line is taken from
        /// additionalHeaders; the WinForms control loads into the named frame or window and sends
        /// all the given headers with the request.
        /// </summary>
        public void Navigate(string urlString, string targetFrameName, byte[] postData, string additionalHeaders)
        {
            string referer = null;
            Match match = Regex.Match(additionalHeaders ?? "", @"^Referer:\s*(\S*)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            if (match.Success)
            {
                referer = match.Groups[1].Value;
            }
            Load(new Uri(urlString), postData, referer);
        }

        // Loads on a worker thread; a newer navigation makes an older one's page go unseen.
        internal void Load(Uri target, byte[] postData, string referer)
        {
            int number = ++navigation;
            ThreadPool.QueueUserWorkItem(delegate
            {
                Uri responseUrl = target;
                byte[] body;
                string contentType = "";
                try
                {
                    WebRequest request = WebRequest.Create(target);
                    HttpWebRequest http = request as HttpWebRequest;
                    if (http != null)
                    {
                        http.CookieContainer = cookies;
                        http.Referer = referer;
                    }
                    if (postData != null)
                    {
                        request.Method = "POST";
                        request.ContentType = "application/x-www-form-urlencoded";
                        using (Stream stream = request.GetRequestStream())
                        {
                            stream.Write(postData, 0, postData.Length);
                        }
                    }
                    using (WebResponse response = request.GetResponse())
                    {
                        responseUrl = response.ResponseUri;
                        contentType = response.ContentType ?? "";
                        body = ReadAll(response);
                    }
                }
                catch (Exception e)
                {
                    WebResponse response = e is WebException ? ((WebException)e).Response : null;
                    if (response != null)
                    {
                        contentType = response.ContentType ?? "";
                        body = ReadAll(response);
                        response.Close();
                    }
                    else
                    {
                        contentType = "text/html; charset=utf-8";
                        body = Encoding.UTF8.GetBytes("<html><body><p>ページを表示できません</p><p>" + WebUtility.HtmlEncode(target + " : " + e.Message) + "</p></body></html>");
                    }
                }
                try
                {
                    BeginInvoke((MethodInvoker)delegate { Show(number, responseUrl, body, contentType); });
                }
                catch (InvalidOperationException)
                {
                    // the window was closed meanwhile
                }
            });
        }

        private static byte[] ReadAll(WebResponse response)
        {
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        // The charset of the header, else of a meta tag, else Shift_JIS.
        private static Encoding GetEncoding(byte[] body, string contentType)
        {
            Match match = Regex.Match(contentType, @"charset=([\w-]+)", RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                match = Regex.Match(Encoding.ASCII.GetString(body), @"<meta[^>]*charset=[""']?([\w-]+)", RegexOptions.IgnoreCase);
            }
            try
            {
                return Encoding.GetEncoding(match.Success ? match.Groups[1].Value : "shift_jis");
            }
            catch (ArgumentException)
            {
                return Encoding.GetEncoding("shift_jis");
            }
        }

        private void Show(int number, Uri responseUrl, byte[] body, string contentType)
        {
            if (number != navigation)
            {
                return;
            }
            Encoding encoding = GetEncoding(body, contentType);
            url = responseUrl;
            documentText = encoding.GetString(body);
            document = new HtmlDocument(this, documentText, encoding);
            Render();
            if (DocumentCompleted != null)
            {
                DocumentCompleted(this, new WebBrowserDocumentCompletedEventArgs(url));
            }
        }

        // The page's text in order, each field as a control bound to its element.
        private void Render()
        {
            page.SuspendLayout();
            page.Controls.Clear();
            StringBuilder text = new StringBuilder();
            RenderNode(document.Root, text);
            AddText(text);
            page.ResumeLayout();
        }

        /// <summary>
        /// Script and style elements are skipped and never run, unlike the WinForms control, whose
        /// engine runs the page's scripts.
        /// </summary>
        private void RenderNode(HtmlNode node, StringBuilder text)
        {
            foreach (HtmlNode child in node.ChildNodes)
            {
                string name = child.Name;
                if (child.NodeType == HtmlNodeType.Text)
                {
                    text.Append(Regex.Replace(HtmlEntity.DeEntitize(child.InnerText), @"\s+", " "));
                }
                else if (child.NodeType != HtmlNodeType.Element || name == "head" || name == "script" || name == "style")
                {
                }
                else if (name == "input" || name == "select" || name == "textarea" || name == "button")
                {
                    Control control = document.GetElement(child).CreateControl();
                    if (control != null)
                    {
                        AddText(text);
                        page.Controls.Add(control);
                    }
                }
                else
                {
                    bool block = Regex.IsMatch(name, "^(br|p|div|tr|table|form|h[1-6]|li|hr|center)$");
                    if (block)
                    {
                        text.Append("\n");
                    }
                    RenderNode(child, text);
                    if (block && name != "br")
                    {
                        text.Append("\n");
                    }
                }
            }
        }

        private void AddText(StringBuilder text)
        {
            string value = Regex.Replace(text.ToString(), @" *\n[ \n]*", "\n").Trim();
            text.Length = 0;
            if (value.Length == 0)
            {
                return;
            }
            Label label = new Label();
            label.AutoSize = true;
            label.MaximumSize = new Size(Math.Max(200, page.ClientSize.Width - 30), 0);
            label.UseMnemonic = false;
            label.Text = value;
            page.Controls.Add(label);
        }
    }

    internal class HtmlDocument
    {
        private readonly WebBrowser browser;
        private readonly HtmlAgilityPack.HtmlDocument html = new HtmlAgilityPack.HtmlDocument();
        private readonly Encoding encoding;
        private readonly Dictionary<HtmlNode, HtmlElement> elements = new Dictionary<HtmlNode, HtmlElement>();

        internal HtmlDocument(WebBrowser browser, string source, Encoding encoding)
        {
            this.browser = browser;
            this.encoding = encoding;
            html.LoadHtml(source);
        }

        internal HtmlNode Root
        {
            get { return html.DocumentNode; }
        }

        public HtmlElementCollection Forms
        {
            get { return GetElements(Root, "form"); }
        }

        public HtmlElementCollection All
        {
            get { return GetElements(Root, null); }
        }

        // One HtmlElement for each node, so that a control stays bound to it.
        internal HtmlElement GetElement(HtmlNode node)
        {
            HtmlElement element;
            if (!elements.TryGetValue(node, out element))
            {
                element = new HtmlElement(this, node);
                elements[node] = element;
            }
            return element;
        }

        internal HtmlElementCollection GetElements(HtmlNode node, string tagName)
        {
            ArrayList list = new ArrayList();
            foreach (HtmlNode child in node.Descendants())
            {
                if (child.NodeType == HtmlNodeType.Element && (tagName == null || child.Name == tagName))
                {
                    list.Add(GetElement(child));
                }
            }
            return new HtmlElementCollection(list);
        }

        // Sends the form as a browser does: its successful fields, with the clicked button's.
        internal void Submit(HtmlNode form, HtmlNode clicked)
        {
            StringBuilder data = new StringBuilder();
            foreach (HtmlNode node in form.Descendants())
            {
                string name = node.GetAttributeValue("name", "");
                if (node.NodeType != HtmlNodeType.Element || name.Length == 0 || node.Attributes["disabled"] != null)
                {
                    continue;
                }
                HtmlElement element = GetElement(node);
                string type = element.Type;
                if (node.Name == "select" || node.Name == "textarea"
                    || (node.Name == "input" && type != "checkbox" && type != "radio" && !element.IsButton && type != "file" && type != "reset")
                    || ((type == "checkbox" || type == "radio") && node.Attributes["checked"] != null)
                    || (element.IsButton && node == clicked))
                {
                    string value = element.GetAttribute("value");
                    if ((type == "checkbox" || type == "radio") && node.Attributes["value"] == null)
                    {
                        value = "on";
                    }
                    data.Append(data.Length > 0 ? "&" : "").Append(UrlEncode(name)).Append('=').Append(UrlEncode(value));
                }
            }

            Uri action = new Uri(browser.Url, HtmlEntity.DeEntitize(form.GetAttributeValue("action", "")));
            if ("post".Equals(form.GetAttributeValue("method", "get"), StringComparison.OrdinalIgnoreCase))
            {
                browser.Load(action, Encoding.ASCII.GetBytes(data.ToString()), browser.Url.ToString());
            }
            else
            {
                UriBuilder builder = new UriBuilder(action);
                builder.Query = data.ToString();
                browser.Load(builder.Uri, null, browser.Url.ToString());
            }
        }

        // application/x-www-form-urlencoded in the page's own encoding.
        private string UrlEncode(string value)
        {
            StringBuilder text = new StringBuilder();
            foreach (byte b in encoding.GetBytes(value))
            {
                if ((b >= 'a' && b <= 'z') || (b >= 'A' && b <= 'Z') || (b >= '0' && b <= '9') || b == '-' || b == '_' || b == '.' || b == '*')
                {
                    text.Append((char)b);
                }
                else if (b == ' ')
                {
                    text.Append('+');
                }
                else
                {
                    text.Append('%').Append(b.ToString("X2"));
                }
            }
            return text.ToString();
        }
    }

    internal class HtmlElement
    {
        private readonly HtmlDocument document;
        private readonly HtmlNode node;
        private Control control;

        internal HtmlElement(HtmlDocument document, HtmlNode node)
        {
            this.document = document;
            this.node = node;
            if (node.Name == "textarea")
            {
                node.SetAttributeValue("value", HtmlEntity.DeEntitize(node.InnerHtml));
            }
        }

        public string TagName
        {
            get { return node.Name.ToUpper(); }
        }

        public HtmlElementCollection All
        {
            get { return document.GetElements(node, null); }
        }

        internal string Type
        {
            get { return node.GetAttributeValue("type", node.Name == "button" ? "submit" : "text").ToLower(); }
        }

        internal bool IsButton
        {
            get { return (node.Name == "input" || node.Name == "button") && (Type == "submit" || Type == "image"); }
        }

        private IEnumerable<HtmlNode> Options
        {
            get { return node.Descendants("option"); }
        }

        private static string OptionValue(HtmlNode option)
        {
            return HtmlEntity.DeEntitize(option.GetAttributeValue("value", option.InnerText.Trim()));
        }

        internal string GetAttribute(string name)
        {
            if (node.Name == "select" && name == "value")
            {
                HtmlNode first = null;
                foreach (HtmlNode option in Options)
                {
                    if (option.Attributes["selected"] != null)
                    {
                        return OptionValue(option);
                    }
                    first = first ?? option;
                }
                return first == null ? "" : OptionValue(first);
            }
            return HtmlEntity.DeEntitize(node.GetAttributeValue(name, ""));
        }

        public void SetAttribute(string name, string value)
        {
            if (node.Name == "select" && name == "value")
            {
                int index = 0;
                foreach (HtmlNode option in Options)
                {
                    bool selected = OptionValue(option) == value;
                    Select(option, selected);
                    if (selected && control != null)
                    {
                        ((ComboBox)control).SelectedIndex = index;
                    }
                    index++;
                }
            }
            else if (name == "checked")
            {
                bool check = value != null && value != "" && value.ToLower() != "false";
                Select(node, check, "checked");
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = check;
                }
            }
            else
            {
                node.SetAttributeValue(name, value);
                if (name == "value" && control is TextBox)
                {
                    control.Text = value;
                }
            }
        }

        private static void Select(HtmlNode target, bool on, string attribute = "selected")
        {
            if (on)
            {
                target.SetAttributeValue(attribute, attribute);
            }
            else
            {
                target.Attributes.Remove(attribute);
            }
        }

        /// <summary>
        /// This does nothing for an element that has no control, such as a hidden field or an
        /// element not yet rendered, while the WinForms control focuses the element itself.
        /// </summary>
        public void Focus()
        {
            if (control != null)
            {
                control.Focus();
            }
        }

        /// <summary>
        /// Only "submit" on a form and "click" on a submit or image button inside a form do
        /// anything here, and null is always returned; the WinForms control calls any named DOM
        /// method, clicks any element and returns the method's result.
        /// </summary>
        public object InvokeMember(string methodName)
        {
            if (methodName == "submit" && node.Name == "form")
            {
                document.Submit(node, null);
            }
            else if (methodName == "click" && IsButton)
            {
                foreach (HtmlNode form in node.Ancestors("form"))
                {
                    document.Submit(form, node);
                    break;
                }
            }
            return null;
        }

        // The control that shows this field and writes what the user enters back into it.
        internal Control CreateControl()
        {
            string type = Type;
            if (node.Name == "select")
            {
                ComboBox comboBox = new ComboBox();
                comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                List<HtmlNode> options = new List<HtmlNode>(Options);
                foreach (HtmlNode option in options)
                {
                    comboBox.Items.Add(HtmlEntity.DeEntitize(option.InnerText.Trim()));
                }
                string value = GetAttribute("value");
                comboBox.SelectedIndex = options.FindIndex(o => OptionValue(o) == value);
                comboBox.SelectedIndexChanged += delegate
                {
                    for (int i = 0; i < options.Count; i++)
                    {
                        Select(options[i], i == comboBox.SelectedIndex);
                    }
                };
                control = comboBox;
            }
            else if (IsButton)
            {
                Button button = new Button();
                button.AutoSize = true;
                button.UseMnemonic = false;
                button.Text = GetAttribute("value").Length > 0 ? GetAttribute("value") : (node.Name == "button" ? node.InnerText.Trim() : "送信");
                button.Click += delegate { InvokeMember("click"); };
                control = button;
            }
            else if (type == "checkbox" || type == "radio")
            {
                CheckBox checkBox = new CheckBox();
                checkBox.AutoSize = true;
                checkBox.Checked = node.Attributes["checked"] != null;
                checkBox.CheckedChanged += delegate { Select(node, checkBox.Checked, "checked"); };
                control = checkBox;
            }
            else if (node.Name == "textarea" || (node.Name == "input" && type != "hidden" && type != "file" && type != "reset" && type != "button"))
            {
                TextBox textBox = new TextBox();
                textBox.Width = 300;
                textBox.Text = GetAttribute("value");
                if (node.Name == "textarea")
                {
                    textBox.Multiline = true;
                    textBox.Height = 60;
                }
                if (type == "password")
                {
                    textBox.PasswordChar = '*';
                }
                textBox.TextChanged += delegate { node.SetAttributeValue("value", textBox.Text); };
                control = textBox;
            }
            if (control != null)
            {
                control.Name = node.GetAttributeValue("name", "");
            }
            return control;
        }
    }

    internal class HtmlElementCollection : IEnumerable
    {
        private readonly ArrayList elements;

        internal HtmlElementCollection(ArrayList elements)
        {
            this.elements = elements;
        }

        public int Count
        {
            get { return elements.Count; }
        }

        public HtmlElement this[int index]
        {
            get { return (HtmlElement)elements[index]; }
        }

        public HtmlElementCollection GetElementsByName(string name)
        {
            ArrayList list = new ArrayList();
            foreach (HtmlElement element in elements)
            {
                // an element without a name is not found by the empty name
                if (name.Length > 0 && element.GetAttribute("name") == name)
                {
                    list.Add(element);
                }
            }
            return new HtmlElementCollection(list);
        }

        public IEnumerator GetEnumerator()
        {
            return elements.GetEnumerator();
        }
    }
}
