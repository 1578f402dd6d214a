/*
 * xUnit tests in which the test class is itself a module with WebAPIDescription attributes,
 * checking that descriptions are read from class and method and that Initialize registers the
 * incoming entries before appending to them.
 */
using System.Reflection;

using Unity;
using Xunit;

namespace BxServiceBrokerWebAPIBase
{
	[WebAPIDescription("Test module")]
	public class WebAPIBaseTests : IWebAPIModuleBase
	{
		/// <summary>
		/// Explicit implementation, reachable only through an IWebAPIModuleBase reference, which is
		/// why the container test assigns this to such a variable first.
		/// </summary>
		void IWebAPIModuleBase.Initialize(IUnityContainer unity, ref string serializedDatabaseEntries)
		{
			unity.RegisterInstance(WebAPIBase.PROP_DATABASE, serializedDatabaseEntries);
			serializedDatabaseEntries += ";test";
		}

		[Fact]
		[WebAPIDescription("Reads descriptions")]
		public void DescriptionIsReadFromClassAndMethod()
		{
			Assert.Equal("Test module", GetType().GetCustomAttribute<WebAPIDescription>().Text);
			Assert.Equal("Reads descriptions", GetType().GetMethod(nameof(DescriptionIsReadFromClassAndMethod)).GetCustomAttribute<WebAPIDescription>().Text);
		}

		[Fact]
		public void HostInitializesModuleWithContainer()
		{
			IUnityContainer unity = new UnityContainer();
			string entries = "db";
			IWebAPIModuleBase module = this;
			module.Initialize(unity, ref entries);
			Assert.Equal("db", unity.Resolve<string>(WebAPIBase.PROP_DATABASE));
			Assert.Equal("db;test", entries);
		}
	}
}
