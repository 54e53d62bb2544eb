#!/bin/sh
# Installer of the exporter service (ServicioExportador) for this machine, in place of the Windows
# .msi the desktop writes and opens: Debian's mono-service is the service host here (README). It
# starts ServicioExportador.exe from the folder this file is in (the desktop's, where the build
# copies the service) with the settings file saved there; the lock file holds the service's PID.
cd "$(dirname "$0")" && MONO_IOMAP=all exec mono-service -l:/tmp/ServicioExportador.lock -d:"$PWD" "$PWD/ServicioExportador.exe"
