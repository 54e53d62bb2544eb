#!/bin/sh
# Installer of the exporter service (ServicioExportador) for this machine, in place of the Windows
# .msi the desktop writes and opens: Debian's mono-service is the service host here (README). It
# installs the service, with the libraries it uses, into the folder ServicioExportador beside this file
# (the desktop's, where the build copies them), says which folder that is, and starts it from there; the
# service reads its settings from that folder, written there before this runs (README). The lock file holds the service's PID.
cd "$(dirname "$0")" && d="$PWD/ServicioExportador" && mkdir -p "$d" && cp -f ServicioExportador.exe* *.dll* "$d/" &&
echo "Servicio instalado en $d" && cd "$d" && MONO_IOMAP=all exec mono-service -l:/tmp/ServicioExportador.lock -d:"$d" "$d/ServicioExportador.exe"
