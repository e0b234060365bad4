// Stand-in for Xceed Grid for WinForms: filled from the project's callers.
namespace Xceed.Grid { }
