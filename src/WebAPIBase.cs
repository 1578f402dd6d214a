using System;
using System.Collections.Generic;

using Unity;

namespace BxServiceBrokerWebAPIBase
{
	public class WebAPIBase
	{
		/// <summary>
		/// Being const, these strings are compiled into every assembly that uses them, so a changed
		/// value reaches other assemblies only after they are rebuilt.
		/// </summary>
		public const string PROP_DATABASE = "BX_DATABASE";
		public const string PROP_WMS_DATABASE = "WMS_DATABASE";

		// These properties can be passed in at run time
		// via the BxStartTaskInfo.RuntimeProperties dictionary
		// via the request header
        public const string PROP_USER = "BX_USER";
		public const string PROP_ACCESSTOKEN = "BX_ACCESSTOKEN";

		public const string DIAGNOSTICSLOGDIRENV = "BXSBDIAGLOG";
	}

	/// <summary>
	/// Allowed only on classes and methods; the constructor sets the text once and it cannot change
	/// afterwards.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
	public class WebAPIDescription : Attribute
	{
		string myText;

		public string Text
		{
			get { return myText; }
		}

		public WebAPIDescription(string text)
		{
			myText = text;
		}
	}

	public interface IActionTaskInfoAccess
	{
		string ID { get; set; }
		string ClientAddress { get; set; }


        //BxStartTaskInfo Info
        string Page { get; set; }
		string Company { get; set; }
		string Username { get; set; }

		string Method { get; set; }
		string RequestUri { get; set; }

		// Password only exists to transfer password from portal login
		// It will not be set anywhere else!
		string Password { get; set; }

		//Client Device related stuff
		string ClientDeviceID { get; set; }
		string ClientDeviceName { get; set; }
		string ClientProcessID { get; set; }
		string ClientProcessUser { get; set; }

		string AccessToken { get; set; }
	}

	public interface IWebAPIModuleAccessChecker
	{
		bool CheckAccess(IActionTaskInfoAccess pageTask);
		bool CheckCompany(IActionTaskInfoAccess pageTask);

        Dictionary<string, int> GetMaxConcurrentConnections(string company);
        string GetModule(IActionTaskInfoAccess pageTask);

    }

	public interface IWebAPIModuleBase
	{
		/// <summary>
		/// Passed by ref, so an implementation may replace the string and the caller then sees the
		/// new value.
		/// </summary>
		void Initialize(IUnityContainer unity, ref string serializedDatabaseEntries);
	}

	public interface IWebAPIConnectionManager
	{
		bool QuitClient(string company,string accessToken);
	}
}
