#!/bin/sh
# Installer of the importer service (ServicioImportador) for this machine, in place of the Windows
# .msi the desktop writes and opens: Debian's mono-service is the service host here (README). It
# installs the service, with the libraries it uses, into the folder ServicioImportador beside this file
# (the desktop's, where the build copies them), says which folder that is, and starts it from there; the
# service reads its settings from that folder, written there before this runs (README). The lock file holds the service's PID.
cd "$(dirname "$0")" && d="$PWD/ServicioImportador" && mkdir -p "$d" && cp -f ServicioImportador.exe* ServicioExportador.exe *.dll* "$d/" &&
echo "Servicio instalado en $d" && cd "$d" && MONO_IOMAP=all exec mono-service -l:/tmp/ServicioImportador.lock -d:"$d" "$d/ServicioImportador.exe"
