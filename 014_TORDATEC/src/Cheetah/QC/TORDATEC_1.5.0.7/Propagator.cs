/*
 * Writes values into cells, rates each cell against a range, folds cell states into alignment and
 * assignment arrays, and reduces assignments to one result. PropagateFrom stores a value and then
 * calls PropagateNode, which stamps the step, clears Confirmed and sets State from range.Contains.
 * The array methods run these once per cell and return one flag per cell. Assignment arrays are
 * changed in place and the same array is returned.
 */
using System;


namespace App
{
    public static partial class Propagator
    {
        public static bool PropagateFrom<T>(T value, int step, Cell<T> cell, Range<T> range)
        {
            // A cell in this state is left untouched: its value is not written and false is
            // returned.
            if ((int)cell.State == ConstantTable.ValueLookup(78484))
            {
                return false;
            }
            cell.Value = value;
            return PropagateNode(step, cell, range);
        }

        public static bool PropagateNode<T>(int step, Cell<T> cell, Range<T> range)
        {
            if ((int)cell.State == ConstantTable.ValueLookup(78492))
            {
                return false;
            }
            // Position, Confirmed and State are rewritten only after the state check passes, and
            // the new State depends only on whether range contains the current Value.
            cell.Position = step;
            cell.Confirmed = false;
            cell.State = (Alignment)(range.Contains(cell.Value) ? ConstantTable.ValueLookup(78512) : ConstantTable.ValueLookup(78508));
            // This is true only when the newly set state equals this looked-up constant.
            return (int)cell.State == ConstantTable.ValueLookup(78516);
        }

        public static bool[] PropagateAll<T>(T value, int step, Cell<T>[] cells, Range<T> range)
        {
            bool[] results = new bool[cells.Length];
            for (int i = 0; i < cells.Length; i++)
            {
                results[i] = PropagateFrom(value, step, cells[i], range);
            }
            return results;
        }

        public static bool[] PropagateEach<T>(T[] values, int step, Cell<T>[] cells, Range<T> range)
        {
            bool[] results = new bool[cells.Length];
            for (int i = 0; i < cells.Length; i++)
            {
                // values is indexed by cell position, so it must be at least as long as cells or
                // this throws.
                results[i] = PropagateFrom(values[i], step, cells[i], range);
            }
            return results;
        }

        public static bool[] PropagateNodes<T>(int step, Cell<T>[] cells, Range<T> range)
        {
            bool[] results = new bool[cells.Length];
            for (int i = 0; i < cells.Length; i++)
            {
                results[i] = PropagateNode(step, cells[i], range);
            }
            return results;
        }

        public static Alignment[] MergeTruths<T>(Alignment[] truths, Cell<T>[] cells)
        {
            Alignment[] merged = new Alignment[truths.Length];
            for (int i = 0; i < truths.Length; i++)
            {
                // cells is read at each index of truths, so it needs at least as many entries.
                merged[i] = Combine(truths[i], cells[i].State);
            }
            return merged;
        }

        public static Assignment[] ApplyAssignments<T>(Assignment[] assignments, Cell<T> cell)
        {
            for (int i = 0; i < assignments.Length; i++)
            {
                assignments[i].Result = Combine(assignments[i].Result, cell.State);
            }
            return assignments;
        }

        public static Assignment[] ResetAssignments(Assignment[] assignments)
        {
            for (int i = 0; i < assignments.Length; i++)
            {
                assignments[i].Result = (Alignment)ConstantTable.ValueLookup(78564);
            }
            return assignments;
        }

        public static Assignment[] ApplyEachAssignments<T>(Assignment[] assignments, Cell<T>[] cells)
        {
            for (int i = 0; i < assignments.Length; i++)
            {
                // When cells is null, every result is overwritten with one constant instead of
                // being combined.
                if (cells == null)
                {
                    assignments[i].Result = (Alignment)ConstantTable.ValueLookup(78576);
                }
                else
                {
                    assignments[i].Result = Combine(assignments[i].Result, cells[i].State);
                }
            }
            return assignments;
        }

        public static Alignment ResolveResult(Assignment[] assignments)
        {
            // This starting value is returned as is when the array is empty or every entry is
            // skipped.
            Alignment result = (Alignment)ConstantTable.ValueLookup(78600);
            for (int i = 0; i < assignments.Length; i++)
            {
                // Entries with this value are skipped. The first other entry that meets either
                // check below ends the loop, so earlier entries win, and the looked-up match is
                // tested before zero.
                if ((int)assignments[i].Result != ConstantTable.ValueLookup(78608))
                {
                    if ((int)assignments[i].Result == ConstantTable.ValueLookup(78612))
                    {
                        return (Alignment)ConstantTable.ValueLookup(78616);
                    }
                    if ((int)assignments[i].Result == 0)
                    {
                        return (Alignment)ConstantTable.ValueLookup(78620);
                    }
                    result = (Alignment)ConstantTable.ValueLookup(78624);
                }
            }
            return result;
        }
    }
}
