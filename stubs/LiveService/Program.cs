// Stand-in for the transport server "LiveService" (it cannot be had here): answers SOAP 1.1 at
// http://127.0.0.1:54322/LiveService/ for the operations the app calls, computed from data.json.
LiveServiceStandIn.LiveServiceApp.Build(args).Run();
