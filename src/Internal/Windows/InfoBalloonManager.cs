/*
 * Declares one event, OnShowInfoBalloon, of type ShowInfoBalloonDelegate, for handlers of balloon
 * display.
 */
using System.Windows;
using EvnoTec.ZaldeLix.ApplicationServices.Core;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
	public class InfoBalloonManager
	{
		public event ShowInfoBalloonDelegate OnShowInfoBalloon;
	}
}
