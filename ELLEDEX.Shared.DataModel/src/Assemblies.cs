using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ELLEDEX.Ui.Mvc.Contracts")]
[assembly: InternalsVisibleTo("ELLEDEX.Services.Program")]
[assembly: InternalsVisibleTo("ELLEDEX.Services.EventsForDebug")]
