using System.Reflection;
using Microsoft.Maui.Controls.Shapes;

namespace Maui_UI_A;

// Host example: does the platform's part where there is no device. It starts the app through
// MauiProgram, delivers the taps read from standard input (00, 01, 10 or 11, a cell a line) and
// prints what the screen shows.
static class Programma
{
	static readonly MethodInfo SendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!;

	static void Main()
	{
		var app = MauiProgram.CreateMauiApp().Services.GetRequiredService<IApplication>();
		var pagina = (MainPage)((Window)app.CreateWindow(null)).Page!;
		string riga;
		while ((riga = Console.ReadLine()) != null)
		{
			var nome = riga.Trim();
			var cella = pagina.FindByName<Rectangle>("Cella" + nome);
			if (cella == null)
			{
				Console.WriteLine($"{nome}: no such cell");
				continue;
			}
			// A screen delivers taps only to a cell it shows.
			if (cella.IsVisible)
			{
				var tocco = cella.GestureRecognizers.OfType<TapGestureRecognizer>().First();
				SendTapped.Invoke(tocco, new object[] { cella, (Func<IElement, Point?>)(_ => null) });
			}
			Stampa(pagina, nome);
			// Lets the page's one-second wait run out before the next tap.
			Thread.Sleep(1500);
		}
		Stampa(pagina, "end");
	}

	// Each cell is "covered" while its grey Rectangle shows, else the picture under it.
	static void Stampa(MainPage pagina, string titolo)
	{
		var griglia = pagina.FindByName<Grid>("Griglia");
		var caselle = new List<string>();
		foreach (var nome in new[] { "00", "01", "10", "11" })
		{
			var cella = pagina.FindByName<Rectangle>("Cella" + nome);
			var immagine = griglia.Children.OfType<Image>().FirstOrDefault(i => griglia.GetRow(i) == griglia.GetRow(cella) && griglia.GetColumn(i) == griglia.GetColumn(cella));
			caselle.Add($"{nome} {(cella.IsVisible ? "covered" : (immagine?.Source as FileImageSource)?.File)}");
		}
		Console.WriteLine($"{titolo}: {string.Join(", ", caselle)}");
	}
}
