using System.Reflection;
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

	// Delivers a tap as the host example does, through the cell's own TapGestureRecognizer.
	static Rectangle Tocca(MainPage pagina, string nome)
	{
		var cella = pagina.FindByName<Rectangle>(nome);
		var tocco = cella.GestureRecognizers.OfType<TapGestureRecognizer>().First();
		typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(tocco, new object[] { cella, (Func<IElement, Point?>)(_ => null) });
		return cella;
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

	[Fact]
	public async Task CoppiaUgualeRestaScopertaEIlToccoDopoEUnaPrimaScelta()
	{
		var pagina = Avvia();
		var celle = new[] { Tocca(pagina, "Cella00"), Tocca(pagina, "Cella10"), Tocca(pagina, "Cella01") };
		// Past the one-second wait: a second pick of 01 against 00 would cover both again.
		await Task.Delay(1500);
		Assert.All(celle, cella => Assert.False(cella.IsVisible));
	}

	[Fact]
	public async Task CoppiaDiversaVieneRicopertaDopoLAttesa()
	{
		var pagina = Avvia();
		var celle = new[] { Tocca(pagina, "Cella00"), Tocca(pagina, "Cella01") };
		Assert.All(celle, cella => Assert.False(cella.IsVisible));
		var limite = DateTime.Now.AddSeconds(10);
		while (celle.Any(cella => !cella.IsVisible) && DateTime.Now < limite)
		{
			await Task.Delay(50);
		}
		Assert.All(celle, cella => Assert.True(cella.IsVisible));
	}
}
