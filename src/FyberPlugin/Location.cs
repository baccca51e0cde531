/*
 * Holds two settable doubles, Long and Lat, with no checks on their range.
 */
namespace FyberPlugin
{
	public class Location
	{
		public double Long {
			get;  set;
		}
		
		public double Lat {
			get;  set;
		}	
	}	
}
