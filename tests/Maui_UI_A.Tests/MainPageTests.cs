using Microsoft.Maui.Controls.Shapes;
using Xunit;

namespace Maui_UI_A;

public class MainPageTests
{
	static readonly string[] Celle = { "Cella00", "Cella01", "Cella10", "Cella11" };

	// Starts the app as the host does: MauiProgram, the IApplication, its window, the page.
	static MainPage Avvia()
	{
		var app = MauiProgram.CreateMauiApp().Services.GetRequiredService<IApplication>();
		return (MainPage)((Window)app.CreateWindow(null)).Page!;
	}

	[Fact]
	public void AvvioMostraQuattroCelleCoperteLarghe180()
	{
		var pagina = Avvia();
		foreach (var nome in Celle)
		{
			var cella = pagina.FindByName<Rectangle>(nome);
			Assert.True(cella.IsVisible);
			Assert.Equal(180, cella.WidthRequest);
		}
	}
}
