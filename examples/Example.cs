/*
 * Runs the library once as a script: debug mode, start, login, a coin gain, fetching config
 * parameters, then an immediate upload.
 */
#:project ../src/ZaltaNia/ZaltaNia.csproj
#:property PublishAot=false
using ZaltaNia;

DCAgent.setDebugMode();
DCAgent.onStart("demo-app", "demo-channel");
DCAccount.login("player-1", "server-1");
DCCoin.gain("quest", "gold", 10, 110);
DCConfigParams.update();
Console.WriteLine("maxLevel: " + DCConfigParams.getParameterInt("maxLevel", 10));
DCAgent.uploadNow();
