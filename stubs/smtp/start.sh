#!/usr/bin/env bash
# Starts the SMTP stand-in (server.py) in the background, unless something already answers on the
# smtp_port of the settings file $1: makes its certificate for localhost, trusts it for Mono, and
# keeps the messages in $2/mail (default .data/smtp). The certificate is made once for the user, in
# ~/.config/pelnoro-smtp, and shared by every instance and checkout: `cert-sync --user` makes the
# user's trust list just the one certificate it is given.
set -e
here=$(cd "$(dirname "$0")" && pwd)
settings=$1
dir=${2:-$here/../../.data/smtp}
port=$(/usr/bin/python3 -c "import sys, xml.etree.ElementTree as E; print({e.get('key'): e.get('value') for e in E.parse(sys.argv[1]).iter('add')}['smtp_port'])" "$settings")
if (exec 3<>"/dev/tcp/localhost/$port") 2>/dev/null; then exit 0; fi
cert=${XDG_CONFIG_HOME:-$HOME/.config}/pelnoro-smtp
mkdir -p "$dir" "$cert"
if [ ! -f "$cert/cert.pem" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 365 -keyout "$cert/key.pem" -out "$cert/cert.pem" \
    -subj /CN=localhost -addext subjectAltName=DNS:localhost 2>/dev/null
fi
# Twice: where an older certificate of the same name was trusted, the first call drops both.
cert-sync --user "$cert/cert.pem" >/dev/null
cert-sync --user "$cert/cert.pem" >/dev/null
/usr/bin/python3 "$here/server.py" "$settings" "$port" "$cert/cert.pem" "$cert/key.pem" "$dir/mail" >"$dir/server.log" 2>&1 &
for _ in $(seq 30); do (exec 3<>"/dev/tcp/localhost/$port") 2>/dev/null && exit 0; sleep 0.5; done
echo "SMTP stand-in did not start: see $dir/server.log" >&2; exit 1
