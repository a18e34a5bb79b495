// Stand-in for Android.Database cursors: rows of named columns answered by the device's content providers.
using System.Collections.Generic;

namespace Android.Database
{
    public interface ICursor
    {
        bool MoveToFirst();
        bool MoveToNext();
        int GetColumnIndex(string columnName);
        string GetString(int columnIndex);
        int GetInt(int columnIndex);
        void Close();
    }

    public class RowCursor : Java.Lang.Object, ICursor
    {
        readonly List<string> _columns;
        readonly List<Dictionary<string, string>> _rows;
        int _position = -1;

        public RowCursor(IEnumerable<string> columns, List<Dictionary<string, string>> rows)
        {
            _columns = new List<string>(columns);
            _rows = rows;
        }
        public bool MoveToFirst() { _position = 0; return _rows.Count > 0; }
        public bool MoveToNext() { _position++; return _position < _rows.Count; }
        public int GetColumnIndex(string columnName) => _columns.IndexOf(columnName);
        public string GetString(int columnIndex) => columnIndex < 0 ? null : _rows[_position].TryGetValue(_columns[columnIndex], out var v) ? v : null;
        public int GetInt(int columnIndex) => int.TryParse(GetString(columnIndex), out var i) ? i : 0;
        public void Close() { }
    }
}
