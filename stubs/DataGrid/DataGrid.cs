// Stand-in for Silverlight's System.Windows.Controls.Data: forwards DataGrid to WPF's.
using System.Runtime.CompilerServices;

[assembly: TypeForwardedTo(typeof(System.Windows.Controls.DataGrid))]
