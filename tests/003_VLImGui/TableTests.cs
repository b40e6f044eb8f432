/*
 * Tests the Table nodes by drawing Probe cells, each of which records the column and row index
 * ImGui reports while it is drawn. The widget-based Table places a spread of cell widgets in
 * row-major order under columns set up by TableSetupColumn nodes, with or without a header row.
 * Table_P instead runs a region inside a table with a given column count.
 */
using System.Linq;
using ImGuiNET;
using VL.Core;
using VL.ImGui;
using VL.Lib.Collections;
using Xunit;
using Table = _VL_ImGui_.ImGui.Widgets.Table_KzDo3sJPsh6L2nqKpS6oGr;

namespace Tests.VLImGui
{
    public class TableTests
    {
        /// <summary>
        /// Each probe appends one entry per draw, such as "column 1 row 2".
        /// </summary>
        static Probe Cell() => new Probe { What = () => $"column {ImGui.TableGetColumnIndex()} row {ImGui.TableGetRowIndex()}" };

        static Widget Column(string label)
        {
            // Creates the TableSetupColumn node by name and category, writes the label to input 0
            // and reads the column widget from output 0.
            var node = ImGuiFrame.Node("TableSetupColumn", "ImGui.Widgets");
            ImGuiFrame.Write(node, 0, label);
            return ImGuiFrame.Read<Widget>(node, 0);
        }

        [Fact]
        public void Each_widget_gets_its_own_cell_after_the_header_row()
        {
            using (var frame = new ImGuiFrame())
            {
                var table = Table.Create(NodeContext.Default);
                var cells = new[] { Cell(), Cell(), Cell(), Cell() };
                var columns = Spread<Widget>.From(new[] { Column("A"), Column("B") });
                // The true argument turns on the header row, which takes row 0.
                table = table.Update(columns, cells, "table", default, 0, true, ImGuiTableFlags.None, out var widget);
                frame.InWindow(widget);

                // Four cells in two columns fill rows 1 and 2 from left to right. Single also
                // proves that each cell was drawn exactly once.
                Assert.Equal(new[] { "column 0 row 1", "column 1 row 1", "column 0 row 2", "column 1 row 2" }, cells.Select(c => c.Seen.Single()));
            }
        }

        [Fact]
        public void Table_P_runs_its_region_in_a_table_of_the_column_count()
        {
            using (var frame = new ImGuiFrame())
            {
                var table = _VL_ImGui_.ImGui.Widgets.Table_P.Create(NodeContext.Default);
                var cells = new System.Collections.Generic.List<string>();
                var region = ImGuiFrame.Region(c =>
                {
                    for (int i = 0; i < 3; i++)
                    {
                        ImGui.TableNextColumn();
                        cells.Add($"column {ImGui.TableGetColumnIndex()} row {ImGui.TableGetRowIndex()}");
                    }
                });
                frame.InWindow(c => table = table.Update(region, c, "table", 2, default, 0, null, ImGuiTableFlags.Borders, out _));

                // With a column count of 2, the third TableNextColumn wraps to column 0 of row 1,
                // and no header row comes before the cells.
                Assert.Equal(new[] { "column 0 row 0", "column 1 row 0", "column 0 row 1" }, cells);
            }
        }

        [Fact]
        public void Without_header_the_cells_start_in_the_first_row_and_follow_a_new_column_count()
        {
            using (var frame = new ImGuiFrame())
            {
                var table = Table.Create(NodeContext.Default);
                var cells = new[] { Cell(), Cell(), Cell() };
                table = table.Update(Spread<Widget>.From(new[] { Column("A"), Column("B") }), cells, "table", default, 0, false, ImGuiTableFlags.None, out var widget);
                frame.InWindow(widget);
                // The same probes are reused, so each one gets a second entry, Seen[1], from this
                // three-column frame.
                table = table.Update(Spread<Widget>.From(new[] { Column("A"), Column("B"), Column("C") }), cells, "table", default, 0, false, ImGuiTableFlags.None, out widget);
                frame.InWindow(widget);

                Assert.Equal(new[] { "column 0 row 0", "column 1 row 0", "column 0 row 1" }, cells.Select(c => c.Seen[0]));
                // With three columns all three cells fit in row 0, where two columns needed two
                // rows.
                Assert.Equal(new[] { "column 0 row 0", "column 1 row 0", "column 2 row 0" }, cells.Select(c => c.Seen[1]));
            }
        }
    }
}
