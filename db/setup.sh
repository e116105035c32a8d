#!/usr/bin/env bash
# Preparacion de una sola vez (como root, con PostgreSQL en marcha): la base dorronor con su
# esquema, los ajustes de Prendario donde Interaction.GetSetting los lee (el registro de Mono),
# las carpetas de fotos y de caja, y el archivo de caja del usuario.
set -euo pipefail
cd "$(dirname "$0")/.."
runuser -u postgres -- psql -q -c "alter user postgres password 'CHANGE_ME'"
if runuser -u postgres -- createdb dorronor 2>/dev/null; then
    runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 -d dorronor -f - < db/dorronor.sql
fi
ajustes="$HOME/.mono/registry/CurrentUser/software/vb and vba program settings/prendario/keys"
mkdir -p "$ajustes" && cp settings/values.xml "$ajustes/values.xml"
# Las carpetas de fotos (saveimage) y de caja (home) son las que dicen los ajustes.
ajuste() { sed -n "s|.*name=\"$1\"[^>]*>\(.*\)</value>.*|\1|p" settings/values.xml; }
mkdir -p "$(ajuste saveimage)" "$(ajuste home)/$(id -un)"
caja="$(ajuste home)/$(id -un)/caja.s3db"
[ -f "$caja" ] || sqlite3 "$caja" < db/caja.sql
