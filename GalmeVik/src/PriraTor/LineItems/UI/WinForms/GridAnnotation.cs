/*
 * Keeps a table grid as annotation elements on one layer of a NotateXpress control: a border
 * rectangle, one rectangle tool for each interior horizontal and vertical line, optional shaded
 * backgrounds for ignored rows and a highlight for the selected cell. Geometry lives in two
 * rectangle lists whose first and last entries are the grid boundaries, while each drawn interior
 * line is a rectangle reaching from its own position to the grid's far right or bottom edge. The
 * constructor and Update build the tools through SetupGrid, DrawGrid puts them on the layer, and
 * inserts, deletes and moves then keep the rectangle lists and the drawn tools in step. Dragging
 * is split in two: MoveRow and MoveColumn shift only the drawn tools, and CommitRowMove and
 * CommitColumnMove update the stored geometry that hit testing and drag limits read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Drarivan.NotateXpressSdk;
using PriraTor.Drawing.Extensions;
using GalmeVik.Common;

namespace PriraTor.LineItems.UI.WinForms
{
    internal class GridAnnotation
    {
        /// <summary>
        /// The layer is created and added to the control only when a control is passed; SetupGrid
        /// builds the tools either way, but nothing reaches the layer until DrawGrid runs.
        /// </summary>
        internal GridAnnotation(NotateXpress annotation_control, List<Rectangle> column_line_rectangles, List<Rectangle> row_line_rectangles, GridDrawTypes draw_type)
        {
            if (annotation_control != null)
            {
                _gridLayer = new Layer();
                annotation_control.Layers.Add(_gridLayer);
            }
            SetupGrid(column_line_rectangles, row_line_rectangles, draw_type);
        }

        /// <summary>
        /// The first entries of both lists fix the grid's top-left corner: the first row rectangle
        /// gives the left edge, the top and the width, and the first column rectangle gives the
        /// height. The caller's lists are read here, and when the line width exceeds 1 their first
        /// entries are replaced.
        /// </summary>
        private void SetupGrid(List<Rectangle> column_rectangles, List<Rectangle> row_rectangles, GridDrawTypes draw_type)
        {
            DrawType = draw_type;
            Rectangle grid_dimensions = new Rectangle(row_rectangles[0].Location, new Size(row_rectangles[0].Width, column_rectangles[0].Height));

            // With the default line width of 2 the grid grows by one pixel on every side; for
            // example a grid at (0, 10) sized 100 by 60 becomes (-1, 9) sized 102 by 62, and the
            // first row and column rectangles are moved onto that new corner.
            if (_lineWidth > 1)
            {
                grid_dimensions.Inflate(_lineWidth - 1, _lineWidth - 1); //move out one before using to make up for half only
                column_rectangles[0] = new Rectangle(grid_dimensions.X, grid_dimensions.Y, _lineWidth, grid_dimensions.Height);
                row_rectangles[0] = new Rectangle(grid_dimensions.X, grid_dimensions.Y, grid_dimensions.Width, _lineWidth);
            }

            //draw border
            _borderLine = CreateGridLine(grid_dimensions, _lineWidth, _boundaryColour, _boundaryColour, BackStyle.FromColorAlpha);

            //set up lines
            _columnLineRectangles = column_rectangles.Select(column => new Rectangle(column.X, grid_dimensions.Y, _lineWidth, grid_dimensions.Height)).ToList();
            // Each line is normalised to the grid: columns keep only their X and rows only their
            // Y, taking the full grid height or width and the line width as thickness.
            _rowLineRectangles = row_rectangles.Select(row => new Rectangle(grid_dimensions.X, row.Y, grid_dimensions.Width, _lineWidth)).ToList();

            //close the grid off
            _columnLineRectangles.Add(new Rectangle(grid_dimensions.Right - (_lineWidth - 1), grid_dimensions.Y, _lineWidth, grid_dimensions.Height));
            // The closing lines sit lineWidth - 1 inside the right and bottom edges so they fall
            // within the border; in the example the bottom line goes at Y 70 because Bottom is 71,
            // and the right line at X 100. From here both lists hold the boundaries at their first
            // and last indexes.
            _rowLineRectangles.Add(new Rectangle(grid_dimensions.X, grid_dimensions.Bottom - (_lineWidth - 1), grid_dimensions.Width, _lineWidth));

            //now draw the lines
            _columnLines = new List<RectangleTool>(_columnLineRectangles.Count);
            // Drawn lines exist only for interior positions, so _rowLines ends up two shorter than
            // _rowLineRectangles and drawn line i matches rectangle i + 1.
            _rowLines = new List<RectangleTool>(_rowLineRectangles.Count);
            // _ignoredRows gets one null per drawn row line plus the extra one added below, giving
            // one slot per row band; band i lies between rectangles i and i + 1.
            _ignoredRows = new List<RectangleTool>(_rowLineRectangles.Count);

            for (int line_index = 1; line_index < _rowLineRectangles.Count - 1; line_index++) //skip first and last lines - covered by border line
            {
                // GetRowBoundingRectangle reads the first row and column rectangles fixed above,
                // so each line's tool spans from its own Y down to the grid bottom.
                AddRowLine(GetRowBoundingRectangle(_rowLineRectangles[line_index].Y));
            }

            //add empty line to the ignored rows collection (this is to simplify matters when we just want to remove the background of ignored rows)
            _ignoredRows.Add(null);

            // Runs after the row lines exist, since it recolours the first drawn row line.
            UpdateHeaderRowStyle();

            for (int column_index = 1; column_index < _columnLineRectangles.Count - 1; column_index++)
            {
                AddColumnLine(GetColumnBoundingRectangle(_columnLineRectangles[column_index].X));
            }
        }

        /// <summary>
        /// Clear removes every layer element, including ignored-row backgrounds and the selected
        /// cell, so after Update every row starts not ignored and DrawGrid has to run again to show
        /// the new lines.
        /// </summary>
        internal void Update(List<Rectangle> column_rectangles, List<Rectangle> row_rectangles, GridDrawTypes draw_type)
        {
            Clear(); //because just resetting the rectangle dimensions doesn't update the object internals

            SetupGrid(column_rectangles, row_rectangles, draw_type);
        }

        /// <summary>
        /// Adds every row line, then every column line, and the border last; AddUnderBorder later
        /// raises the border above new column lines in the same spirit.
        /// </summary>
        internal void DrawGrid()
        {
            //draw the left to right lines
            foreach (RectangleTool column in _rowLines)
            {
                _gridLayer.Elements.Add(column);
            }

            //draw the top to bottom lines
            foreach (RectangleTool row in _columnLines)
            {
                _gridLayer.Elements.Add(row);
            }

            //draw the grid border
            _gridLayer.Elements.Add(_borderLine);
        }

        /// <summary>
        /// Besides the drawn line, reserves a null ignored-row slot so _ignoredRows keeps one slot
        /// per band.
        /// </summary>
        internal void AddRowLine(Rectangle row_rectangle)
        {
            _rowLines.Add(CreateGridLine(row_rectangle, _lineWidth, _boundaryColour, _boundaryColour, BackStyle.FromColorAlpha));
            _ignoredRows.Add(null);
        }

        /// <summary>
        /// With Full the first drawn row line takes the header colour, with NoHeader the boundary
        /// colour; other draw types leave it as it is. The second line is reset to the boundary
        /// colour because an insertion at the front of _rowLines pushes the former first line into
        /// that slot. Colours are assigned only when they differ.
        /// </summary>
        internal void UpdateHeaderRowStyle()
        {
            if (DrawType == GridDrawTypes.Full)
            {
                if (_rowLines.Count > 0 && _rowLines[0].PenColor != _headerRowColour)
                {
                    _rowLines[0].PenColor = _headerRowColour;
                }
            }
            else if (DrawType == GridDrawTypes.NoHeader)
            {
                if (_rowLines.Count > 0 && _rowLines[0].PenColor != _boundaryColour)
                {
                    _rowLines[0].PenColor = _boundaryColour;
                }
            }

            if (_rowLines.Count > 1)
            {
                if (_rowLines[1].PenColor != _boundaryColour)
                {
                    _rowLines[1].PenColor = _boundaryColour;
                }
            }
        }

        /// <summary>
        /// Acts only when the requested state differs from the current one, a null slot meaning not
        /// ignored. Ignoring builds a background, adds it and sends it to the back; un-ignoring
        /// selects that background and deletes the layer's selected elements. row_index is a band
        /// index, so it must be below _ignoredRows.Count.
        /// </summary>
        internal void SetIgnoreRow(AnnotationGridRowIndex row_index, bool ignore)
        {
            if (ignore == (_ignoredRows[row_index.Value] == null))
            {
                if (ignore)
                {
                    _ignoredRows[row_index.Value] = GenerateIgnoredRowBackground(row_index.Value);
                    _gridLayer.Elements.Add(_ignoredRows[row_index.Value]);
                    SendToBack(_ignoredRows[row_index.Value]);
                }
                else
                {
                    _ignoredRows[row_index.Value].Selected = true;
                    _gridLayer.Elements.DeleteSelected();
                    _ignoredRows[row_index.Value] = null;
                }
            }
        }

        /// <summary>
        /// A WhiteSmoke gradient fill with a transparent pen of width 0, covering the band.
        /// </summary>
        private RectangleTool GenerateIgnoredRowBackground(int row_index)
        {
            return CreateGridLine(IgnoreRowRectangle(row_index), 0, Color.Transparent, Color.WhiteSmoke, BackStyle.FromGradient);
        }

        /// <summary>
        /// Band 0 runs from just inside the border top to the first drawn line; an index at or past
        /// _rowLines.Count is the last band, from the last drawn line to the border bottom; any
        /// other band i runs between drawn lines i - 1 and i. Left and right stay one pixel inside
        /// the border, and each edge sits one pixel below its line's top.
        /// </summary>
        private Rectangle IgnoreRowRectangle(int row_index)
        {
            if (row_index == 0) //don't think we need this but JIC
            {                                                //don't shrink grid size from border
                return Rectangle.FromLTRB(_borderLine.BoundingRectangle.Left + 1, _borderLine.BoundingRectangle.Top + 1, _borderLine.BoundingRectangle.Right - 1, _rowLines[0].BoundingRectangle.Top + 1);
            }

            if (row_index >= _rowLines.Count)
            {
                return Rectangle.FromLTRB(_borderLine.BoundingRectangle.Left + 1, _rowLines.Last().BoundingRectangle.Top + 1, _borderLine.BoundingRectangle.Right - 1, _borderLine.BoundingRectangle.Bottom + 1);
            }

            return Rectangle.FromLTRB(_borderLine.BoundingRectangle.Left + 1, _rowLines[row_index - 1].BoundingRectangle.Top + 1, _borderLine.BoundingRectangle.Right - 1, _rowLines[row_index].BoundingRectangle.Top + 1);
        }

        internal void AddColumnLine(Rectangle column_rectangle)
        {
            _columnLines.Add(CreateGridLine(column_rectangle, _lineWidth, _boundaryColour, _boundaryColour, BackStyle.FromColorAlpha));
        }

        /// <summary>
        /// Spans from column_left to the grid's right edge with full grid height; with the right
        /// edge at 101, a line at X 40 gets width 61.
        /// </summary>
        private Rectangle GetColumnBoundingRectangle(int column_left)
        {
            return new Rectangle(column_left, _columnLineRectangles[0].Y, _rowLineRectangles[0].Right - column_left, _columnLineRectangles[0].Height);
        }

        /// <summary>
        /// Spans from row_top to the grid bottom at full grid width; with the bottom at 71, a line
        /// at Y 30 gets height 41.
        /// </summary>
        private Rectangle GetRowBoundingRectangle(int row_top)
        {
            return new Rectangle(_rowLineRectangles[0].X, row_top, _rowLineRectangles[0].Width, _columnLineRectangles[0].Bottom - row_top);
        }

        /// <summary>
        /// Every grid element, including ignored-row backgrounds and the selected-cell highlight,
        /// is made here as a rectangle that cannot be sized or moved and shows no handles.
        /// </summary>
        private RectangleTool CreateGridLine(Rectangle bounding_rectangle, int pen_width, Color pen_colour, Color fill_colour, BackStyle back_style)
        {
            return new RectangleTool()
            {
                BackStyle = back_style,
                FillColor = fill_colour,
                PenColor = pen_colour,
                PenWidth = pen_width,
                BoundingRectangle = bounding_rectangle,
                Sizeable = false,
                Moveable = false,
                ShowHandles = false,
            };
        }

        /// <summary>
        /// Recomputes the border and every drawn line from the stored rectangles, so the tools
        /// match the geometry again even after MoveRow or MoveColumn shifted them without a commit.
        /// Only bounding rectangles change; nothing is added to the layer, and ignored-row
        /// backgrounds and the highlight are left alone.
        /// </summary>
        internal void Reset()
        {
            //in case the underlying layer has been cleared
            _borderLine.BoundingRectangle = new Rectangle(_rowLineRectangles[0].Location, new Size(_rowLineRectangles[0].Width, _columnLineRectangles[0].Height));

            for (int line_index = 0; line_index < _rowLines.Count; line_index++)
            {
                // Drawn line i matches rectangle i + 1, because the first and last rectangles are
                // covered by the border.
                _rowLines[line_index].BoundingRectangle = GetRowBoundingRectangle(_rowLineRectangles[line_index + 1].Y);
            }

            for (int column_index = 0; column_index < _columnLines.Count; column_index++)
            {
                _columnLines[column_index].BoundingRectangle = GetColumnBoundingRectangle(_columnLineRectangles[column_index + 1].X);
            }
        }

        /// <summary>
        /// Matches the border rectangle SetupGrid built, read from the first row and column
        /// rectangles.
        /// </summary>
        internal Rectangle Dimensions
        {
            get
            {
                return new Rectangle(_rowLineRectangles[0].Location, new Size(_rowLineRectangles[0].Width, _columnLineRectangles[0].Height));
            }
        }

        internal Layer AnnotationLayer
        {
            get { return _gridLayer; }
        }

        /// <summary>
        /// row_location is a Y coordinate; the new rectangle goes before the first one whose Y is
        /// greater, or at the end, so an equal Y lands after the existing line. With lines at 9,
        /// 30, 50 and 70, inserting at 40 gives index 2 and drawn line index 1, while inserting at
        /// 100 appends a new bottom boundary. The return value is the rectangle index.
        /// </summary>
        internal AnnotationRowLineIndex InsertRow(int row_location)
        {
            int row_index = _rowLineRectangles.FindIndex(row => row.Y > row_location);

            if (row_index == -1)
            {
                row_index = _rowLineRectangles.Count;
            }

            _rowLineRectangles.Insert(row_index, new Rectangle(_rowLineRectangles[0].X, row_location, _rowLineRectangles[0].Width, _lineWidth));
            // Adds a null band slot at row_index - 1, or at 0 when the line becomes the top
            // boundary, keeping one slot per band.
            _ignoredRows.Insert(Math.Max(0, row_index - 1), null);

            //DetermineUnderlyingLines
            int index_of_line_before = row_index - 1;
            Rectangle reference_rectangle = _rowLineRectangles[row_index];

            // Inserting at either end makes the new line a boundary and turns the old boundary
            // into an interior line, so the drawn line goes at the old boundary's position and the
            // grid is stretched to the new one. In the append example height_offset is 100 - 70 =
            // 30 and a line at 70 is appended to _rowLines.
            if (row_index == 0 || row_index == _rowLineRectangles.Count - 1)
            {
                int top_offset = 0;
                int height_offset = 0;

                if (row_index == 0)
                {
                    index_of_line_before = 0;
                    reference_rectangle = _rowLineRectangles[1];
                    // Negative when the new top lies above the old one; a new top at 0 over an old
                    // top at 9 gives -9.
                    top_offset = _rowLineRectangles[0].Y - _rowLineRectangles[1].Y;
                }
                else
                {
                    index_of_line_before = _rowLines.Count();
                    reference_rectangle = _rowLineRectangles[_rowLineRectangles.Count - 2];
                    height_offset = _rowLineRectangles.Last().Y - _rowLineRectangles[_rowLineRectangles.Count - 2].Y;
                }

                //stretch the previously existing lines to make room for the new line
                //couldn't just insert into rectangle collection because it will fail to stretch the underlying lines for items to the right
                StretchLineRectanglesVertically(top_offset, height_offset);
                // The stored column rectangles and the drawn tools are stretched by separate
                // calls: the first changes geometry, the second the border and drawn lines.
                StretchVertically(top_offset, height_offset);
            }

            //now draw the new line
            _rowLines.Insert(index_of_line_before, CreateGridLine(GetRowBoundingRectangle(reference_rectangle.Top), _lineWidth, _boundaryColour, _boundaryColour, BackStyle.FromColorAlpha));
            // Added at the back of the layer's z-order, then the header colour is reapplied
            // because the first two drawn lines may have shifted.
            AddToBack(_rowLines[index_of_line_before]);
            UpdateHeaderRowStyle();

            return new AnnotationRowLineIndex(row_index);
        }

        /// <summary>
        /// Same steps as InsertRow, on X with _columnLines, except there are no band slots and no
        /// header styling, and the new line is added under the border rather than at the back.
        /// </summary>
        internal AnnotationColumnLineIndex InsertColumn(int column_location)
        {
            int column_index = _columnLineRectangles.FindIndex(column => column.X > column_location);

            if (column_index == -1)
            {
                column_index = _columnLineRectangles.Count;
            }
            
            _columnLineRectangles.Insert(column_index, new Rectangle(column_location, _columnLineRectangles[0].Y, _lineWidth, _columnLineRectangles[0].Height));

            //DetermineUnderlyingLines
            int index_of_line_before = column_index - 1;
            Rectangle reference_rectangle = _columnLineRectangles[column_index];

            if (column_index == 0 || column_index == _columnLineRectangles.Count - 1)
            {
                int left_offset = 0;
                int width_offset = 0;

                if (column_index == 0)
                {
                    index_of_line_before = 0;
                    reference_rectangle = _columnLineRectangles[1];
                    left_offset = _columnLineRectangles[0].X - _columnLineRectangles[1].X;
                }
                else
                {
                    index_of_line_before = _columnLines.Count();
                    reference_rectangle = _columnLineRectangles[_columnLineRectangles.Count - 2];
                    width_offset = _columnLineRectangles.Last().X - _columnLineRectangles[_columnLineRectangles.Count - 2].X;
                }

                //stretch the previously existing lines to make room for the new line
                //couldn't just insert into rectangle collection because it will fail to stretch the underlying lines for items to the right
                StretchLineRectanglesHorizontally(left_offset, width_offset);
                StretchHorizontally(left_offset, width_offset);
            }

            //now draw the new line
            _columnLines.Insert(index_of_line_before, CreateGridLine(GetColumnBoundingRectangle(reference_rectangle.Left), _lineWidth, _boundaryColour, _boundaryColour, BackStyle.FromColorAlpha));
            AddUnderBorder(_columnLines[index_of_line_before]);

            return new AnnotationColumnLineIndex(column_index);
        }

        internal void DeleteRow(AnnotationRowLineIndex line)
        {
            //DetermineUnderlyingLines
            int line_index = line.Value;
            int index_of_line_to_delete = line_index - 1;
            int top_offset = 0;
            int height_offset = 0;

            if (line_index == 0 || line_index == _rowLineRectangles.Count - 1)
            {
                if (line_index == 0)
                {
                    index_of_line_to_delete = 0;
                    top_offset = _rowLineRectangles[1].Y - _rowLineRectangles[0].Y;
                }
                else
                {
                    index_of_line_to_delete = _rowLines.Count - 1;
                    height_offset = _rowLineRectangles[_rowLineRectangles.Count - 2].Y - _rowLineRectangles.Last().Y;
                }
            }

            _rowLines[index_of_line_to_delete].Selected = true;
            // The band above the line is dropped, or band 0 for the top boundary; its background,
            // when present, is selected so the single DeleteSelected call removes it together with
            // the drawn line.
            int ignored_row_index = Math.Max(0, line_index - 1);
            if (_ignoredRows[ignored_row_index] != null)
            {
                _ignoredRows[ignored_row_index].Selected = true;
            }
            _gridLayer.Elements.DeleteSelected();
            _ignoredRows.RemoveAt(ignored_row_index);
            _rowLines.RemoveAt(index_of_line_to_delete);
            _rowLineRectangles.RemoveAt(line_index);

            if (top_offset != 0 || height_offset != 0)
            {
                //stretch the previously existing lines to fill in the gap
                //couldn't just remove from the rectangle collection because it will fail to stretch the underlying lines for items to the right
                StretchLineRectanglesVertically(top_offset, height_offset);
                StretchVertically(top_offset, height_offset);
            }

            // Deleting near the top changes which drawn line comes first, so the header colour is
            // reapplied.
            UpdateHeaderRowStyle();
        }

        /// <summary>
        /// Mirror of DeleteRow on X without band slots or header styling; deleting a right boundary
        /// at 100 whose neighbour is at 70 gives width_offset -30.
        /// </summary>
        internal void DeleteColumn(AnnotationColumnLineIndex line)
        {
            //DetermineUnderlyingLines
            int line_index = line.Value;
            int index_of_line_to_delete = line_index - 1;
            int left_offset = 0;
            int width_offset = 0;

            if (line_index == 0 || line_index == _columnLineRectangles.Count - 1)
            {
                if (line_index == 0)
                {
                    index_of_line_to_delete = 0;
                    left_offset = _columnLineRectangles[1].X - _columnLineRectangles[0].X;
                }
                else
                {
                    index_of_line_to_delete = _columnLines.Count - 1;
                    width_offset = _columnLineRectangles[_columnLineRectangles.Count - 2].X - _columnLineRectangles.Last().X;
                }
            }

            _columnLines[index_of_line_to_delete].Selected = true;
            _gridLayer.Elements.DeleteSelected();
            _columnLines.RemoveAt(index_of_line_to_delete);
            _columnLineRectangles.RemoveAt(line_index);

            if (left_offset != 0 || width_offset != 0)
            {
                //stretch the previously existing lines to fill in the gap
                //couldn't just remove from the rectangle collection because it will fail to stretch the underlying lines for items to the right
                StretchLineRectanglesHorizontally(left_offset, width_offset);
                StretchHorizontally(left_offset, width_offset);
            }
        }

        /// <summary>
        /// Shifts only drawn tools for a drag in progress; the stored rectangle stays where it was
        /// until CommitColumnMove. An interior line stretches just its own tool with x_offset as
        /// the left offset, while a boundary passes x_offset as the left or width offset to
        /// StretchHorizontally for the border and all drawn lines.
        /// </summary>
        internal void MoveColumn(AnnotationColumnLineIndex line, int x_offset)
        {
            int index = line.Value;

            if (index != 0 && index < _columnLineRectangles.Count - 1)
            {
                _columnLines[index - 1].BoundingRectangle = _columnLines[index - 1].BoundingRectangle.StretchHorizontally(x_offset, 0);
            }
            else
            {
                int left_offset = 0;
                int width_offset = 0;

                if (index == 0)
                {
                    left_offset = x_offset;
                }
                else
                {
                    width_offset = x_offset;
                }

                StretchHorizontally(left_offset, width_offset);
            }
        }

        /// <summary>
        /// Row counterpart of MoveColumn that also stretches the ignored-row backgrounds on either
        /// side: the band above (index - 1) takes y_offset as its second offset and the band below
        /// (index) as its first, matching band i lying between rectangles i and i + 1.
        /// </summary>
        internal void MoveRow(AnnotationRowLineIndex line, int y_offset)
        {
            int index = line.Value;

            if (index != 0 && index < _rowLineRectangles.Count - 1)
            {
                _rowLines[index - 1].BoundingRectangle = _rowLines[index - 1].BoundingRectangle.StretchVertically(y_offset, 0);
            }
            else
            {
                int top_offset = 0;
                int height_offset = 0;

                if (index == 0)
                {
                    top_offset = y_offset;
                }
                else
                {
                    height_offset = y_offset;
                }

                StretchVertically(top_offset, height_offset);
            }

            if (index > 0 && _ignoredRows[index - 1] != null)
            {
                _ignoredRows[index - 1].BoundingRectangle = _ignoredRows[index - 1].BoundingRectangle.StretchVertically(0, y_offset);
            }

            // A bottom-boundary index equals _ignoredRows.Count, so this check skips the band that
            // does not exist below it.
            if (index < _ignoredRows.Count && _ignoredRows[index] != null)
            {
                _ignoredRows[index].BoundingRectangle = _ignoredRows[index].BoundingRectangle.StretchVertically(y_offset, 0);
            }
        }

        /// <summary>
        /// Writes a finished drag into the stored geometry: the moved rectangle is offset, and for
        /// a boundary every column rectangle is stretched to the new extent. Drawn tools are left
        /// as they are; Reset rebuilds them from this geometry.
        /// </summary>
        internal void CommitRowMove(AnnotationRowLineIndex line, int y_offset)
        {
            int line_index = line.Value;
            _rowLineRectangles[line_index] = GeometryUtil.Offset(_rowLineRectangles[line_index], 0, y_offset);

            if (line_index == 0 || line_index == _rowLineRectangles.Count - 1)
            {
                int top_offset = 0;
                int height_offset = 0;

                if (line_index == 0)
                {
                    top_offset = y_offset;
                }
                else
                {
                    height_offset = y_offset;
                }

                StretchLineRectanglesVertically(top_offset, height_offset);
            }
        }

        /// <summary>
        /// Column counterpart of CommitRowMove, stretching the row rectangles when a boundary
        /// moves.
        /// </summary>
        internal void CommitColumnMove(AnnotationColumnLineIndex line_index, int x_offset)
        {
            _columnLineRectangles[line_index.Value] = GeometryUtil.Offset(_columnLineRectangles[line_index.Value], x_offset, 0);
            
            if (line_index.Value == 0 || line_index.Value == _columnLineRectangles.Count - 1)
            {
                int left_offset = 0;
                int width_offset = 0;

                if (line_index.Value == 0)
                {
                    left_offset = x_offset;
                }
                else
                {
                    width_offset = x_offset;
                }

                StretchLineRectanglesHorizontally(left_offset, width_offset);
            }
        }

        /// <summary>
        /// Row rectangles span the grid width, so a change to the left or right boundary must reach
        /// each one; the list is rebuilt rather than edited in place.
        /// </summary>
        private void StretchLineRectanglesHorizontally(int left_offset, int width_offset)
        {
            _rowLineRectangles = _rowLineRectangles.Select(row => row.StretchHorizontally(left_offset, width_offset)).ToList();
        }

        /// <summary>
        /// Column rectangles span the grid height, so a top or bottom change must reach each one.
        /// </summary>
        private void StretchLineRectanglesVertically(int top_offset, int height_offset)
        {
            _columnLineRectangles = _columnLineRectangles.Select(column => column.StretchVertically(top_offset, height_offset)).ToList();
        }

        /// <summary>
        /// The border and every row line span the full width, so they take both offsets; column
        /// lines reach from their own X to the right edge, so only width_offset applies to them.
        /// </summary>
        private void StretchHorizontally(int left_offset, int width_offset)
        {
            _borderLine.BoundingRectangle = _borderLine.BoundingRectangle.StretchHorizontally(left_offset, width_offset);

            foreach (RectangleTool row in _rowLines)
            {
                row.BoundingRectangle = row.BoundingRectangle.StretchHorizontally(left_offset, width_offset);
            }

            if (width_offset != 0)
            {
                foreach (RectangleTool column in _columnLines)
                {
                    column.BoundingRectangle = column.BoundingRectangle.StretchHorizontally(0, width_offset);
                }
            }
        }

        /// <summary>
        /// The border and every column line span the full height and take both offsets; row lines
        /// reach from their own Y to the bottom, so only height_offset applies to them.
        /// </summary>
        private void StretchVertically(int top_offset, int height_offset)
        {
            _borderLine.BoundingRectangle = _borderLine.BoundingRectangle.StretchVertically(top_offset, height_offset);

            foreach (RectangleTool column in _columnLines)
            {
                column.BoundingRectangle = column.BoundingRectangle.StretchVertically(top_offset, height_offset);
            }

            if (height_offset != 0)
            {
                foreach (RectangleTool row in _rowLines)
                {
                    row.BoundingRectangle = row.BoundingRectangle.StretchVertically(0, height_offset);
                }
            }
        }

        /// <summary>
        /// Returns a Y for a new line. Below 1 it mirrors the second line about the top one: lines
        /// at 9 and 30 give 2 * 9 - 30 = -12. At or past the count it mirrors the second-last line
        /// past the bottom: 50 and 70 give 90. Otherwise it is the midpoint of lines row_index - 1
        /// and row_index: 30 and 50 for index 2 give 40.
        /// </summary>
        internal int CalculateNewRowPosition(AnnotationGridRowIndex row_index)
        {
            if (row_index.Value < 1) //the top boundary has become the last row
            {
                return 2 * _rowLineRectangles[0].Y - _rowLineRectangles[1].Y;
            }

            if (row_index.Value >= _rowLineRectangles.Count)//the bottom boundary has become the 2nd last row
            {
                return 2 * _rowLineRectangles.Last().Y - _rowLineRectangles[_rowLineRectangles.Count - 2].Y;
            }

            return _rowLineRectangles[row_index.Value - 1].Y + (_rowLineRectangles[row_index.Value].Y - _rowLineRectangles[row_index.Value - 1].Y) / 2;
            //use int division to save having to round (because drawing ints)
        }

        /// <summary>
        /// Same rule on X; columns at -1 and 40 give 2 * -1 - 40 = -42 for an index below 1.
        /// </summary>
        internal int CalculateNewColumnPosition(AnnotationColumnLineIndex column_index)
        {
            if (column_index.Value < 1) //the left boundary has become the last column
            {
                return 2 * _columnLineRectangles[0].X - _columnLineRectangles[1].X;
            }

            if (column_index.Value >= _columnLineRectangles.Count)//the right boundary has become the 2nd last column
            {
                return 2 * _columnLineRectangles.Last().X - _columnLineRectangles[_columnLineRectangles.Count - 2].X;
            }

            return _columnLineRectangles[column_index.Value - 1].X + (_columnLineRectangles[column_index.Value].X - _columnLineRectangles[column_index.Value - 1].X) / 2;
            //use int division to save having to round (because drawing ints)
        }

        /// <summary>
        /// The highlight lies inside the cell, lineWidth past its left and top lines and no further
        /// than the next line or one pixel before the closing line. With columns at 40 and 70 and a
        /// closing line at 100, column 1 gives left 42 and right min(70, 99) = 70. The indexes must
        /// leave room for index + 1. The highlight is made once, later only resized, and raised to
        /// the front on every call.
        /// </summary>
        internal void DrawSelectedCell(AnnotationCellPosition position)
        {
            int left = _columnLineRectangles[position.ColumnIndex.Value].X + _lineWidth;
            int top = _rowLineRectangles[position.RowIndex.Value].Y + _lineWidth;
            int right = Math.Min(_columnLineRectangles[position.ColumnIndex.Value + 1].X, _columnLineRectangles.Last().X - 1);
            int bottom = Math.Min(_rowLineRectangles[position.RowIndex.Value + 1].Y, _rowLineRectangles.Last().Y - 1);

            Rectangle selected_cell_rectangle = Rectangle.FromLTRB(left, top, right, bottom);

            if (_selectedCellLine == null)
            {
                _selectedCellLine = CreateGridLine(selected_cell_rectangle, _lineWidth, _selectedCellColour, Color.AliceBlue, BackStyle.FromGradient);
                _gridLayer.Elements.Add(_selectedCellLine);
            }
            else
            {
                _selectedCellLine.BoundingRectangle = selected_cell_rectangle;
            }

            BringToFront(_selectedCellLine);
        }

        /// <summary>
        /// Both stretch methods use the highlight directly, so DrawSelectedCell must have made it
        /// first.
        /// </summary>
        internal void StretchSelectedCellHorizontally(int left_offset, int width_offset)
        {
            _selectedCellLine.BoundingRectangle = _selectedCellLine.BoundingRectangle.StretchHorizontally(left_offset, width_offset);
        }

        internal void StretchSelectedCellVertically(int top_offset, int height_offset)
        {
            _selectedCellLine.BoundingRectangle = _selectedCellLine.BoundingRectangle.StretchVertically(top_offset, height_offset);
        }

        /// <summary>
        /// Counts include both boundaries, so a grid of n columns reports n + 1.
        /// </summary>
        internal int ColumnLineCount
        {
            get { return _columnLineRectangles.Count; }
        }

        internal int RowLineCount
        {
            get { return _rowLineRectangles.Count; }
        }

        /// <summary>
        /// Does nothing when there is no layer. Otherwise the layer is selected, all of its
        /// elements are marked and deleted in one call, and the stored geometry and tool lists are
        /// emptied; members that read the first rectangle need SetupGrid to run again.
        /// </summary>
        internal void Clear()
        {
            if (_gridLayer != null)
            {
                _gridLayer.Select();

                foreach (Element element in _gridLayer.Elements)
                {
                    element.Selected = true;
                }
                _gridLayer.Elements.DeleteSelected();

                _columnLineRectangles.Clear();
                _rowLineRectangles.Clear();
                _columnLines.Clear();
                _rowLines.Clear();
                _ignoredRows.Clear();
                _borderLine = null;
                _selectedCellLine = null;
            }
        }

        /// <summary>
        /// Same cell lookup, but a coordinate becomes -1 when the cursor is over a line in that
        /// direction.
        /// </summary>
        internal AnnotationCellPosition CellContainingCursor(Point cursor_location, AnnotationColumnLineIndex over_column_line, AnnotationRowLineIndex over_row_line)
        {
            AnnotationCellPosition result = CellContainingCursor(cursor_location);

            if (over_column_line.Value > -1)
            {
                result.ColumnIndex = new AnnotationGridColumnIndex(-1);
            }

            if (over_row_line.Value > -1)
            {
                result.RowIndex = new AnnotationGridRowIndex(-1);
            }
            return result;
        }

        /// <summary>
        /// The out values stay -1 when the box misses the grid or touches no line; otherwise each
        /// is the first rectangle index whose line the box touches. Because the box reaches two
        /// pixels out, the result is true up to two pixels outside the border.
        /// </summary>
        internal bool CursorIsWithinGrid(Point cursor_location, out AnnotationColumnLineIndex over_column_line, out AnnotationRowLineIndex over_row_line)
        {
            over_column_line = new AnnotationColumnLineIndex(-1);
            over_row_line = new AnnotationRowLineIndex(-1);

            // detection area (5x5 square box)
            Rectangle cursor_area = new Rectangle(cursor_location, new Size(5, 5));
            // This puts the 5x5 box at x - 2 .. x + 2.
            cursor_area.Offset(-2, -2); //because we extended it by 4 in each direction to get detection 2 pixels either side, we'll recentre around the pixel

            if (Dimensions.IntersectsWith(cursor_area))
            {
                over_column_line.Value = _columnLineRectangles.FindIndex(column_rect => column_rect.IntersectsWith(cursor_area));
                over_row_line.Value = _rowLineRectangles.FindIndex(row_rect => row_rect.IntersectsWith(cursor_area));

                return true;
            }

            return false;
        }

        /// <summary>
        /// The return value of CursorIsWithinGrid is not needed: outside the grid both out values
        /// are -1, so the result is true only when the box touches a line.
        /// </summary>
        internal bool CursorIsOverLine(Point cursor_location, out AnnotationColumnLineIndex over_column_line, out AnnotationRowLineIndex over_row_line)
        {
            CursorIsWithinGrid(cursor_location, out over_column_line, out over_row_line);

            return over_column_line.Value != -1 || over_row_line.Value != -1;
        }

        /// <summary>
        /// Each index is one less than the first line strictly past the cursor. With columns at -1,
        /// 40, 70 and 100, X 40 and X 50 both give column 1; left of the first line gives -1, and
        /// at or past the last gives -2 because FindIndex then returns -1.
        /// </summary>
        internal AnnotationCellPosition CellContainingCursor(Point cursor_location)
        {
            AnnotationGridColumnIndex column_index = new AnnotationGridColumnIndex(_columnLineRectangles.FindIndex(column_rect => column_rect.X > cursor_location.X) - 1);
            AnnotationGridRowIndex row_index = new AnnotationGridRowIndex(_rowLineRectangles.FindIndex(row_rect => row_rect.Y > cursor_location.Y) - 1);

            return new AnnotationCellPosition(column_index, row_index);
        }

        /// <summary>
        /// Keeps a dragged line _dragBuffer pixels short of its neighbour; with neighbours at 40
        /// and 70 the line between them is limited to 43 through 67. The next index must exist.
        /// </summary>
        internal int GetNextColumnDragBoundary(AnnotationColumnLineIndex column_index)
        {
            return _columnLineRectangles[column_index.Next().Value].X - _dragBuffer;
        }

        /// <summary>
        /// The first line has no previous neighbour, so 0 is returned as its lower limit.
        /// </summary>
        internal int GetPreviousColumnDragBoundary(AnnotationColumnLineIndex column_index)
        {
            if (column_index.Value == 0)
            {
                return 0;
            }

            return _columnLineRectangles[column_index.Previous().Value].X + _dragBuffer;
        }

        internal int GetNextRowDragBoundary(AnnotationRowLineIndex row_index)
        {
            return _rowLineRectangles[row_index.Next().Value].Y - _dragBuffer;
        }

        /// <summary>
        /// Row counterpart; the top boundary gets 0 as its lower limit.
        /// </summary>
        internal int GetPreviousRowDragBoundary(AnnotationRowLineIndex row_index)
        {
            if (row_index.Value == 0)
            {
                return 0;
            }

            return _rowLineRectangles[row_index.Previous().Value].Y + _dragBuffer;
        }

        private void AddToBack(Element element)
        {
            _gridLayer.Elements.Add(element);
            SendToBack(element);
        }

        private void AddToFront(Element element)
        {
            _gridLayer.Elements.Add(element);
            BringToFront(element);
        }

        /// <summary>
        /// The new element is not moved; instead the border is brought to the front so it stays
        /// above the new column line.
        /// </summary>
        private void AddUnderBorder(Element element)
        {
            _gridLayer.Elements.Add(element);
            BringToFront(_borderLine);
        }

        /// <summary>
        /// The layer's z-order call moves the selected elements, so the element is selected only
        /// for the call and deselected after.
        /// </summary>
        private void SendToBack(Element element)
        {
            element.Selected = true;
            _gridLayer.Elements.SendToBack();
            element.Selected = false;
        }

        private void BringToFront(Element element)
        {
            element.Selected = true;
            _gridLayer.Elements.BringToFront();
            element.Selected = false;
        }

        /// <summary>
        /// Set by SetupGrid and read only by UpdateHeaderRowStyle, so a change shows at the next
        /// call to that method.
        /// </summary>
        public GridDrawTypes DrawType { get; set; } = GridDrawTypes.Full;
        private Color _boundaryColour = Color.Orange;
        private Color _headerRowColour = Color.SteelBlue;
        private Color _selectedCellColour = SystemColors.Highlight;
        /// <summary>
        /// Thickness of every line, also used to pad the grid in SetupGrid and to inset the
        /// highlight in DrawSelectedCell.
        /// </summary>
        private int _lineWidth = 2;
        /// <summary>
        /// Minimum gap in pixels kept between a dragged line and its neighbours.
        /// </summary>
        private int _dragBuffer = 3;

        /// <summary>
        /// Drawn outline of the whole grid; the boundary positions have no tools of their own in
        /// _columnLines or _rowLines.
        /// </summary>
        private RectangleTool _borderLine;
        private List<RectangleTool> _columnLines;
        private List<RectangleTool> _rowLines;
        /// <summary>
        /// One slot per row band, null when the band is not ignored; SetupGrid, InsertRow and
        /// DeleteRow keep it one longer than _rowLines.
        /// </summary>
        private List<RectangleTool> _ignoredRows;
        private RectangleTool _selectedCellLine;

        //this lets us add the grid annotations to 
        //a different z order to performing highlights over a swathe
        //which prevents draw issues
        private Layer _gridLayer;

        /// <summary>
        /// Positions of every vertical line including both boundaries; hit testing, drag limits and
        /// cell positions read these rather than the drawn tools.
        /// </summary>
        private List<Rectangle> _columnLineRectangles;
        /// <summary>
        /// Positions of every horizontal line including both boundaries, read the same way as the
        /// column rectangles.
        /// </summary>
        private List<Rectangle> _rowLineRectangles;
    }
}
