#!/bin/sh
# Installer of the importer service (ServicioImportador) for this machine, in place of the Windows
# .msi the desktop writes and opens: Debian's mono-service is the service host here (README). It
# starts ServicioImportador.exe from the folder this file is in (the desktop's, where the build
# copies the service) with the settings file saved there; the lock file holds the service's PID.
cd "$(dirname "$0")" && MONO_IOMAP=all exec mono-service -l:/tmp/ServicioImportador.lock -d:"$PWD" "$PWD/ServicioImportador.exe"
