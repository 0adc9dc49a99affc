/*
 * Returns a new SQLServerFactory only when the DBType app setting is exactly "SQLServer"; any
 * other value, or a missing key, yields null.
 */
using System.Configuration;
namespace Factory
{
	public class CommonFactory
	{
		/// <summary>
		/// 创建抽象工厂
		/// </summary>
		/// <returns></returns>
		public static IFactory CreateFactory()
		{
			string DBType=System.Configuration.ConfigurationManager.AppSettings["DBType"];
			if(DBType=="SQLServer")
			{
				return new SQLServerFactory();
			}
			return null;
		}
	}
}
