/*
 * Runs one module against a fresh Unity container, then prints the module's description attribute,
 * the registered database value and the entries string the module extended.
 */
using System;
using System.Reflection;

using Unity;

namespace BxServiceBrokerWebAPIBase
{
	[WebAPIDescription("Example module")]
	class ExampleModule : IWebAPIModuleBase
	{
		public void Initialize(IUnityContainer unity, ref string serializedDatabaseEntries)
		{
			unity.RegisterInstance(WebAPIBase.PROP_DATABASE, serializedDatabaseEntries);
			// Appended only after registering, so the container keeps the unextended string: with
			// no argument the output shows BXDB, then BXDB;ExampleModule.
			serializedDatabaseEntries += ";ExampleModule";
		}
	}

	class Program
	{
		static void Main(string[] args)
		{
			string entries = args.Length > 0 ? args[0] : "BXDB";
			IUnityContainer unity = new UnityContainer();
			new ExampleModule().Initialize(unity, ref entries);
			Console.WriteLine(typeof(ExampleModule).GetCustomAttribute<WebAPIDescription>().Text);
			Console.WriteLine(WebAPIBase.PROP_DATABASE + " = " + unity.Resolve<string>(WebAPIBase.PROP_DATABASE));
			Console.WriteLine(entries);
		}
	}
}
