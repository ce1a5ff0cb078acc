#!/bin/sh
# Printer stand-in: a private CUPS server (Debian's cups-daemon) in a temporary folder, with one
# raw queue made the default. Usage: stubs/printer.sh COMMAND...
# COMMAND runs with CUPS_SERVER pointing at the server's socket; each job's data stays beside it
# in spool/ as d<job>-001 (PostScript from the program). The server stops when COMMAND ends.
dir=$(mktemp -d)
mkdir "$dir/spool" "$dir/tmp" "$dir/cache" "$dir/state" "$dir/log"
cat > "$dir/cupsd.conf" <<CONF
Listen $dir/cups.sock
PreserveJobFiles Yes
<Location />
  Order allow,deny
  Allow all
</Location>
CONF
cat > "$dir/cups-files.conf" <<CONF
ServerRoot $dir
RequestRoot $dir/spool
TempDir $dir/tmp
CacheDir $dir/cache
StateDir $dir/state
ErrorLog $dir/log/error_log
AccessLog $dir/log/access_log
PageLog $dir/log/page_log
FileDevice Yes
CONF
/usr/sbin/cupsd -f -c "$dir/cupsd.conf" -s "$dir/cups-files.conf" &
cupsd=$!
export CUPS_SERVER="$dir/cups.sock"
while [ ! -S "$CUPS_SERVER" ]; do sleep 0.2; done
lpadmin -p stand-in -E -v file:/dev/null -m raw 2>/dev/null && lpadmin -d stand-in
"$@"
status=$?
kill $cupsd
wait $cupsd
rm -rf "$dir"
exit $status
