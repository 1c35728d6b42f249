# Starts the real RalteRen client from the install folder (or PATH), without waiting for it.
Start-Process RalteRen-RealClient.exe
