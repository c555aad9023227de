// Stand-in for the Internet Explorer web-browser control (AxSHDocVw, SHDocVw) and its document
// model (mshtml), which do not exist under Mono. It renders no page: Navigate gives an empty
// document whose members hold what is set on them, so that PreviewForm's code runs as written.
// A click is the form's OnDocumentClick with parentWindow.@event and the page's inputs set
// through these members.
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class AxWebBrowser : Control, ISupportInitialize, SHDocVw.IWebBrowser2
	{
		public AxHost.State OcxState;

		public object Document { get; private set; }

		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			Document = new mshtml.HTMLDocumentClass();
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}

namespace SHDocVw
{
	/// <summary>
	/// The browser's own interface, as the control exposes it.
	/// </summary>
	public interface IWebBrowser2
	{
		object Document { get; }
		void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers);
	}
}

namespace mshtml
{
	public interface IHTMLDocument2
	{
		IHTMLElement body { get; }
		HTMLWindow2 parentWindow { get; }
		object onclick { get; set; }
		object onmouseover { get; set; }
		object onmouseout { get; set; }
	}

	public interface HTMLDocument
	{
		IHTMLElementCollection all { get; }
	}

	public class HTMLDocumentClass : IHTMLDocument2, HTMLDocument
	{
		private IHTMLElement bodyElement = new IHTMLElement();
		private HTMLWindow2 window = new HTMLWindow2();
		private IHTMLElementCollection elements = new IHTMLElementCollection();

		public IHTMLElement body { get { return bodyElement; } }
		public HTMLWindow2 parentWindow { get { return window; } }
		public IHTMLElementCollection all { get { return elements; } }
		public object onclick { get; set; }
		public object onmouseover { get; set; }
		public object onmouseout { get; set; }
	}

	public class IHTMLElement
	{
		public string innerHTML;
		public string id;
		public string tagName;
	}

	public class HTMLInputElement : IHTMLElement
	{
		public string value;
	}

	/// <summary>
	/// The page's named inputs; item gives the one of that name, made on first use.
	/// </summary>
	public class IHTMLElementCollection
	{
		private Hashtable named = new Hashtable();

		public object item(object name, object index)
		{
			if (named[name] == null)
			{
				HTMLInputElement input = new HTMLInputElement();
				input.tagName = "INPUT";
				named[name] = input;
			}
			return named[name];
		}
	}

	public class HTMLWindow2
	{
		public IHTMLEventObj @event;
	}

	public class IHTMLEventObj
	{
		public string type;
		public IHTMLElement srcElement;
	}
}
