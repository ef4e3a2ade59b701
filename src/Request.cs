/*
 * Holds the settings for one automated web step as plain string values plus one string array of
 * script arguments, each reached through a paired get and set method. Every setter stores its
 * argument exactly as given, and every getter returns what was stored. This lets a caller fill a
 * Request in any order and read it back later. The class itself never acts on the values, so how
 * each is used is decided entirely by the code that reads them.
 */
using System.Windows.Forms;

namespace WebBrowser
{
    /// <summary>
    /// No constructor is declared, so a new Request starts from the field initializers below.
    /// Instances are mutable and share no state with one another.
    /// </summary>
    public class Request
    {
      
        /// <summary>
        /// Most string fields start empty rather than null, so their getters return a non-null
        /// string until a setter explicitly stores null.
        /// </summary>
        private string METHOD = "";
        private string USE_BASE64 = "";
        private string GET_URL = "";
        private string POST_BUTTON_NAME = "";
        private string POST_FORM_NUM = "";
        private string POST_JAVASCRIPT_METHOD = "";
        /// <summary>
        /// Has no initializer and stays null until setPOST_JAVASCRIPT_PARAM is called, so any
        /// reader of getPOST_JAVASCRIPT_PARAM must allow for null.
        /// </summary>
        private string[] POST_JAVASCRIPT_PARAM;
        private string DO_SUBMIT = "";
        private string POST_TEXT_DATA = "";
        private string POST_SELECT_DATA = "";
        private string POST_CHECK_DATA = "";
        private string POST_SUBMIT_YESNO = "";
        private string POST_FOCUS = "";
        private string POST_MSG = "";
        private string START_STRING = "";
        private string END_STRING = "";
        private string SITENAME = "";
        /// <summary>
        /// This is the only field with a non-empty default, so getENCODE returns "shift_jis" unless
        /// setENCODE has replaced it.
        /// </summary>
        private string ENCODE = "shift_jis";
        private string POST_ACTION = "";
        /// <summary>
        /// Unlike the neighbouring strings this field has no initializer, so getDELTE_STRING
        /// returns null until its setter is called.
        /// </summary>
        private string DELTE_STRING;

        /// <summary>
        /// None of these accessors validate, trim or convert anything, so any string, including
        /// null, is accepted and returned unchanged.
        /// </summary>
        public void setPOST_ACTION(string POST_ACTION) { this.POST_ACTION = POST_ACTION; }
        public string getPOST_ACTION() { return this.POST_ACTION; }
        public void setDELTE_STRING(string DELTE_STRING) { this.DELTE_STRING = DELTE_STRING; }
        public string getDELTE_STRING() { return this.DELTE_STRING;}
        public void setPOST_MSG(string POST_MSG) { this.POST_MSG = POST_MSG; }
        public string getPOST_MSG() { return this.POST_MSG; }
        public void setENCODE(string ENCODE) { this.ENCODE = ENCODE; }
        public string getENCODE() { return this.ENCODE; }
        public void setPOST_FOCUS(string POST_FOCUS) { this.POST_FOCUS = POST_FOCUS; }
        public string getPOST_FOCUS() { return this.POST_FOCUS; }
        public void setSITENAME(string SITENAME) { this.SITENAME = SITENAME; }
        public string getSITENAME() { return this.SITENAME; }
        public void setSTART_STRING(string START_STRING) { this.START_STRING = START_STRING; }
        public string getSTART_STRING() { return this.START_STRING; }
        public void setEND_STRING(string END_STRING) { this.END_STRING = END_STRING; }
        public string getEND_STRING() { return this.END_STRING; }
        public void setPOST_SUBMIT_YESNO(string POST_SUBMIT_YESNO) { this.POST_SUBMIT_YESNO = POST_SUBMIT_YESNO; }
        public string getPOST_SUBMIT_YESNO() { return this.POST_SUBMIT_YESNO; }
        public void setPOST_CHECK_DATA(string POST_CHECK_DATA) { this.POST_CHECK_DATA = POST_CHECK_DATA; }
        public string getPOST_CHECK_DATA() { return this.POST_CHECK_DATA; }
        public void setPOST_SELECT_DATA(string POST_SELECT_DATA) { this.POST_SELECT_DATA = POST_SELECT_DATA; }
        public string getPOST_SELECT_DATA() { return this.POST_SELECT_DATA; }
        public void setPOST_TEXT_DATA(string  POST_TEXT_DATA) { this.POST_TEXT_DATA = POST_TEXT_DATA; }
        public string getPOST_TEXT_DATA() { return this.POST_TEXT_DATA; }
        public void setDO_SUBMIT(string DO_SUBMIT) { this.DO_SUBMIT = DO_SUBMIT; }
        public string getDO_SUBMIT() { return this.DO_SUBMIT; }
        public void setMETHOD(string METHOD) { this.METHOD = METHOD; }
        public string getMETHOD() { return this.METHOD; }
        public void setUSE_BASE64(string USE_BASE64) { this.USE_BASE64 = USE_BASE64; }
        public string getUSE_BASE64() { return this.USE_BASE64; }
        public void setGET_URL(string GET_URL) { this.GET_URL = GET_URL; }
        public string getGET_URL() { return this.GET_URL; }
        public void setPOST_BUTTON_NAME(string POST_BUTTON_NAME) { this.POST_BUTTON_NAME = POST_BUTTON_NAME; }
        public string getPOST_BUTTON_NAME() { return this.POST_BUTTON_NAME; }
        public void setPOST_FORM_NUM(string POST_FORM_NUM) { this.POST_FORM_NUM = POST_FORM_NUM; }
        public string getPOST_FORM_NUM() { return this.POST_FORM_NUM; }
        public void setPOST_JAVASCRIPT_METHOD(string POST_JAVASCRIPT_METHOD) { this.POST_JAVASCRIPT_METHOD = POST_JAVASCRIPT_METHOD; }
        public string getPOST_JAVASCRIPT_METHOD() { return this.POST_JAVASCRIPT_METHOD; }
        /// <summary>
        /// Stores the caller's array reference rather than a copy. Later changes to that array's
        /// elements therefore show through getPOST_JAVASCRIPT_PARAM, which hands back the same
        /// array.
        /// </summary>
        public void setPOST_JAVASCRIPT_PARAM(string[] POST_JAVASCRIPT_PARAM) { this.POST_JAVASCRIPT_PARAM = POST_JAVASCRIPT_PARAM; }
        public string[] getPOST_JAVASCRIPT_PARAM() { return this.POST_JAVASCRIPT_PARAM;}
    }

   
}
