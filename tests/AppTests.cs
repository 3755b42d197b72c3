/*
 * xUnit tests that start the app, take its grid from the root page and check the cell texts, the
 * row styles, the edit element and how an unhandled error reaches the page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using CellBorderTest;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Xunit;

public class AppTests
{
    /// <summary>
    /// Start raises Startup and then Loaded on RootVisual, and only after that is the grid found,
    /// as the first child of the Grid inside the root UserControl.
    /// </summary>
    private static RadGridView StartGrid(App app)
    {
        app.Start();
        return (RadGridView)((Grid)((UserControl)app.RootVisual).Content).Children[0];
    }

    [Fact]
    public void StartDrawsFiftyRowsOfTenCells()
    {
        List<List<GridViewCell>> rows = StartGrid(new App()).Rows();

        Assert.Equal(50, rows.Count);
        Assert.All(rows, row => Assert.Equal(10, row.Count));
        Assert.Equal("Row1, Column1", ((TextBlock)rows[0][0].Content).Text);
        Assert.Equal("Row50, Column10", ((TextBlock)rows[49][9].Content).Text);
    }

    [Fact]
    public void EveryThirdRowHasTheLeagueStyle()
    {
        App app = new App();
        RadGridView grid = StartGrid(app);
        Style style = new Style();
        ((MyStyleSelector)app.RootVisual.Resources["styleSelector"]).LeagueStyle = style;

        List<List<GridViewCell>> rows = grid.Rows();

        // Indexes 0 and 3 are the first and fourth rows, so the style falls on every third row
        // counting from the first, and index 1 gets none.
        Assert.All(rows[0], cell => Assert.Same(style, cell.Style));
        Assert.All(rows[3], cell => Assert.Same(style, cell.Style));
        Assert.All(rows[1], cell => Assert.Null(cell.Style));
    }

    [Fact]
    public void EditShowsTheCellsTextInATextBox()
    {
        GridViewCell cell = StartGrid(new App()).Rows()[1][2];
        cell.BeginEdit();
        Assert.Equal("Row2, Column3", ((TextBox)cell.Content).Text);

        CustomColumn column = new CustomColumn();
        GridItem item = GridItem.GetItems()[0];
        // Called directly rather than through a grid cell, the column gives elements with no text,
        // unlike the edit element reached through BeginEdit above.
        Assert.Null(((TextBlock)column.CreateCellElement(null, item)).Text);
        Assert.Null(((TextBox)column.CreateCellEditElement(null, item)).Text);
    }

    [Fact]
    public void AnUnhandledErrorReachesThePageAsAScriptError()
    {
        App app = new App();
        RadGridView grid = StartGrid(app);
        // A plain object in place of the app's items makes building the cells throw a cast error
        // inside Run.
        grid.ItemsSource = new[] { new object() };
        StringWriter error = new StringWriter();
        // Eval writes the script to standard error, so capturing it lets the test read what would
        // run in the page.
        Console.SetError(error);

        app.Run(() => grid.Rows());

        // Exactly one nonempty line must appear, and the escaped \n shows that line breaks in the
        // message were escaped instead of written raw.
        string script = Assert.Single(error.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application Unable to cast", script);
        Assert.Contains("\\n", script);
    }
}
