#!/bin/sh
# Copies into stubs/update-server the files frmFileDown downloads: the program, its
# garlevikInputBox.dll, the order templates and the updater SyraLio.exe with the libraries it needs
# beside it (build TalmeTor and SyraLio first; run from the repo root). export.exe is an outside program, not
# part of this project: a blank placeholder.
set -e
d=stubs/update-server
p=TalmeTor/bin/Debug/net48
cp "$p/ALTADEX Versandsoftware NET.exe" "$p/garlevikInputBox.dll" "$p/Templates/ShippingOrder.pdf" "$p/Templates/ShippingOrderIm.pdf" SyraLio/bin/Debug/net48/SyraLio.exe SyraLio/bin/Debug/net48/System.*.dll "$d/"
: > "$d/export.exe"
