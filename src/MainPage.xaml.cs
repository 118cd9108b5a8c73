/*
 * Runs a pair-matching grid: each tap hides a rectangle, and every second tap compares the two
 * tapped cells' labels in Caselle. Matching pairs stay hidden; otherwise both rectangles reappear
 * after one second.
 */
using Microsoft.Maui.Controls.Shapes;

namespace Maui_UI_A;
public partial class MainPage : ContentPage
{
	Guid ConfrontaCon;

	int turno = 1;

	/// <summary>
	/// Maps cell Ids to labels; equal labels mean a match, e.g. Cella00 and Cella10 both map to
	/// "bot".
	/// </summary>
	Dictionary<Guid, string> Caselle = new Dictionary<Guid, string>();

	public MainPage()
	{
		InitializeComponent();
		Caselle.Add(Cella00.Id, "bot");
		Caselle.Add(Cella01.Id, "time");
		Caselle.Add(Cella10.Id, "bot");
		Caselle.Add(Cella11.Id, "time");
        foreach (var child in Griglia.GetVisualTreeDescendants())
        {
            if (child is Rectangle rect)
            {
                rect.WidthRequest = 180;
            }
            else if (child is Image img)
            {
                img.WidthRequest = 175;
            }
        }
    }

    private async void OnTapGestureRecognizerTapped(object sender, EventArgs args)
    {
		var cella = (Rectangle)sender;
		cella.IsVisible = false;
		// First tap of a pair only records the cell.
		if (turno == 1)
		{
			ConfrontaCon = cella.Id;
			turno = 2;
			return;
		}
		turno = 1;
		if (Caselle[ConfrontaCon] == Caselle[cella.Id])
		{
			return;
		}
		// Looks the first rectangle up by its stored Id to show it again.
		var prima = Griglia.GetVisualTreeDescendants().OfType<Rectangle>().First(r => r.Id == ConfrontaCon);
		await Task.Delay(1000);
		prima.IsVisible = true;
		cella.IsVisible = true;
    }

    internal static async Task Attesa()
    {
        await Task.Delay(1000);
    }
}
