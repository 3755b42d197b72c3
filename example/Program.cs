/*
 * Starts the app, takes the grid from its root page and prints each row's cell texts joined by
 * bars.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using CellBorderTest;
using Telerik.Windows.Controls;

App app = new App();
app.Start();
RadGridView grid = (RadGridView)((Grid)((UserControl)app.RootVisual).Content).Children[0];
foreach (var row in grid.Rows())
    Console.WriteLine(string.Join(" | ", row.Select(cell => ((TextBlock)cell.Content).Text)));
