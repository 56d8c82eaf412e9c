/*
 * Opens the main window, reads private menu fields by reflection to check its five top menus in
 * order and three disabled map items, then calls the exit handler and expects disposal.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis.Tests
{
	public class MainClassTests
	{
		[Fact]
		public void StartsWithItsMenusAndExitClosesIt()
		{
			MainClass main = new MainClass();
			main.Show();

			MainMenu menu = (MainMenu)TestFiles.Get(main, "mainMenu1");
			Assert.Equal(new[] { "R134A", "Data", "Map", "Analysis", "Exit" }, menu.MenuItems.Cast<MenuItem>().Select(item => item.Text));
			// the map can be drawn, checked or compared only once its axes are set
			Assert.False(((MenuItem)TestFiles.Get(main, "menuMapDrawing")).Enabled);
			Assert.False(((MenuItem)TestFiles.Get(main, "menuCheckModel")).Enabled);
			Assert.False(((MenuItem)TestFiles.Get(main, "menuMapComparing")).Enabled);

			// Called by reflection with the form as sender, as a menu click would call it.
			TestFiles.Click(main, "menuExit_Click");
			Assert.True(main.IsDisposed);
		}
	}
}
