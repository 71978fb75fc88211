#!/usr/bin/env bash
# Stand-in for the product's update server, which can't be had here: serves the folder $1 over
# HTTP on 127.0.0.1, port $2 (8765 by default), with python3's http.server. A package lies at
# <folder>/<ApplicationName>/Updater.exe; the server sends its Last-Modified and answers
# "not found" for a missing one.
exec python3 -m http.server --bind 127.0.0.1 --directory "$1" "${2:-8765}"
